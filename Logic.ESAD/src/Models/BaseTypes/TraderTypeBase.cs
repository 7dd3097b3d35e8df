/*
 * Registers validators for a trader's identifier, name and address after confirming the subclass
 * implements ITraderType, throwing System.Exception otherwise. The Traderid rule is built entirely
 * from four virtual properties. A subclass therefore changes that rule's label, pattern,
 * requirement or length by overriding those properties rather than the method.
 */
using Logic.ESAD.Models.Interfaces;
using Logic.Models.Extensions.Validations;

namespace Logic.ESAD.Models.BaseTypes {
    using Utils = Logic.Utils;
    public abstract class TraderTypeBase : DataErrorInfoBaseNotifier
    {
        protected abstract override void CallPropertyChanged(string propertyName);
        protected override void InitiatePropertyValidatorDictionary()
        {
            if (this is not ITraderType info) {
                throw new System.Exception("Klasa dziedzicząca po TraderTypeBase musi implementować interfejs ITraderType");
            }
            AddOrReplaceModelValidator(nameof(info.Traderid), info.Traderid, new Utils.ModelValidator() { FieldName = TraderIdName, Pattern = TraderIdPattern, IsRequired = TraderIdIsRequired, MaxLength = TraderIdLength });
            AddOrReplaceModelValidator(nameof(info.TraderName), info.TraderName, new Utils.ModelValidator() { FieldName = "Nazwa podmiotu", IsRequired = true, MaxLength = 182 });
            AddOrReplaceModelValidator(nameof(info.StreetName), info.StreetName, new Utils.ModelValidator() { FieldName = "Ulica", IsRequired = true, MaxLength = 65 });
            // IsRequired is left at the ModelValidator default here, while the name, street,
            // postcode and city rules all set it to true.
            AddOrReplaceModelValidator(nameof(info.StreetNumber), info.StreetNumber, new Utils.ModelValidator() { FieldName = "Numer domu", MinLength= 1, MaxLength = 11 });
            AddOrReplaceModelValidator(nameof(info.Postcode), info.Postcode, new Utils.ModelValidator() { FieldName = "Kod pocztowy", IsRequired = true, MaxLength = 10 });
            AddOrReplaceModelValidator(nameof(info.City), info.City, new Utils.ModelValidator() { FieldName = "Miejscowość", IsRequired = true, MaxLength = 50 });
            AddOrReplaceModelValidator(nameof(info.language), info.language, new Utils.ModelValidator() { FieldName = "Kod języka", IsRequired = true});
        }
        protected virtual string TraderIdName => "Numer akcyzowy podmiotu";
        /// <summary>
        /// Two uppercase letters followed by 11 letters or digits, 13 characters in all, matching
        /// the default TraderIdLength of 13; overriding one without the other can make them
        /// disagree.
        /// </summary>
        protected virtual string TraderIdPattern => "([A-Z]{2}[a-zA-Z0-9]{11})";
        protected virtual int TraderIdLength => 13;
        protected virtual bool TraderIdIsRequired => true;
    }
}
