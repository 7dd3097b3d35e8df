/*
 * Builds the validation rules for a consignee trader's fields. InitiatePropertyValidatorDictionary
 * first checks that the concrete subclass implements IConsigneeTraderType. It then registers one
 * ModelValidator per property, passing that property's current value. Subclasses supply
 * CallPropertyChanged and may override the trader-id pattern and maximum length.
 */
using Logic.ESAD.Models.Interfaces;
using Logic.Models.Extensions.Validations;

namespace Logic.ESAD.Models.BaseTypes {
    using Utils = Logic.Utils;
    public abstract class ConsigneeTraderTypeBase : DataErrorInfoBaseNotifier
    {
        protected abstract override void CallPropertyChanged(string propertyName);
        protected override void InitiatePropertyValidatorDictionary()
        {
            // The interface exposes the properties read below, so a subclass without it fails here
            // with System.Exception before any validator is registered.
            if (this is not IConsigneeTraderType info) {
                throw new System.Exception("Klasa dziedzicząca po ConsigneeTraderTypeBase musi implementować interfejs IConsigneeTraderType");
            }
            AddOrReplaceModelValidator(nameof(info.Traderid), info.Traderid, new Utils.ModelValidator() { FieldName = "Identyfikator podmiotu", IsRequired = false, Pattern = TraderIdPattern, MaxLength = TraderIdMaxLength });
            AddOrReplaceModelValidator(nameof(info.EoriNumber), info.EoriNumber, new Utils.ModelValidator() { FieldName = "Numer EORI", IsRequired = false, MaxLength = 17 });
            AddOrReplaceModelValidator(nameof(info.TraderName), info.TraderName, new Utils.ModelValidator() { FieldName = "Nazwa podmiotu", IsRequired = true, MaxLength = 182 });
            AddOrReplaceModelValidator(nameof(info.StreetName), info.StreetName, new Utils.ModelValidator() { FieldName = "Ulica", IsRequired = true, MaxLength = 65 });
            // IsRequired is not set, so this field keeps the ModelValidator default, unlike the
            // required address fields around it; only a minimum length of 1 is given.
            AddOrReplaceModelValidator(nameof(info.StreetNumber), info.StreetNumber, new Utils.ModelValidator() { FieldName = "Numer domu", MinLength= 1, MaxLength = 11 });
            AddOrReplaceModelValidator(nameof(info.Postcode), info.Postcode, new Utils.ModelValidator() { FieldName = "Kod pocztowy", IsRequired = true, MaxLength = 10 });
            AddOrReplaceModelValidator(nameof(info.City), info.City, new Utils.ModelValidator() { FieldName = "Miejscowość", IsRequired = true, MaxLength = 50 });
            AddOrReplaceModelValidator(nameof(info.language), info.language, new Utils.ModelValidator() { FieldName = "Kod języka", IsRequired = true});
        }
        /// <summary>
        /// Null by default, so Traderid gets no pattern unless a subclass overrides this; its
        /// maximum length defaults to 16 below.
        /// </summary>
        protected virtual string TraderIdPattern => null;
        protected virtual int TraderIdMaxLength => 16;
    }
}
