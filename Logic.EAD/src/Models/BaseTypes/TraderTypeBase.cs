/*
 * Shared validation for trader address models. InitiatePropertyValidatorDictionary casts the
 * instance to ITraderType and registers one ModelValidator per field. The identifier's label,
 * pattern and maximum length come from virtual properties, so a subclass can change only that
 * rule.
 */
namespace Logic.EAD.Models.BaseTypes
{
    using System;
    using Logic.EAD.Models.Interfaces;
    using Logic.Models.Extensions.Validations;
    using Logic.Utils;

    public abstract class TraderTypeBase : DataErrorInfoBaseNotifier
    {
        protected abstract override void CallPropertyChanged(string propertyName);

        /// <summary>
        /// These three defaults describe an excise number. TransportTraderType overrides them with
        /// "Numer VAT", "(.{1,14})" and 14.
        /// </summary>
        protected virtual string TraderIdName => "Numer akcyzowy podmiotu";

        /// <summary>
        /// Two uppercase letters followed by 11 letters or digits make 13 characters, which matches
        /// TraderIdLength.
        /// </summary>
        protected virtual string TraderIdPattern => "([A-Z]{2}[a-zA-Z0-9]{11})";

        protected virtual int TraderIdLength => 13;

        protected override void InitiatePropertyValidatorDictionary()
        {
            // A subclass that omits ITraderType gets a plain Exception here, before any rule is
            // registered.
            if (!(this is ITraderType trader))
            {
                throw new Exception("Klasa dziedzicząca po TraderTypeBase musi implementować interfejs ITraderType");
            }

            // The virtual members are read here, while the rule is built, so an override takes
            // effect in the validator created by this call.
            AddOrReplaceModelValidator(fieldName: nameof(trader.Traderid), value: trader.Traderid, validator: new ModelValidator
            {
                FieldName = TraderIdName,
                Pattern = TraderIdPattern,
                IsRequired = true,
                MaxLength = TraderIdLength
            });

            AddOrReplaceModelValidator(fieldName: nameof(trader.TraderName), value: trader.TraderName, validator: new ModelValidator
            {
                FieldName = "Nazwa podmiotu",
                IsRequired = true,
                MaxLength = 182
            });

            AddOrReplaceModelValidator(fieldName: nameof(trader.StreetName), value: trader.StreetName, validator: new ModelValidator
            {
                FieldName = "Ulica",
                IsRequired = true,
                MaxLength = 65
            });

            // As in the consignee rules, street number has a minimum length of 1 instead of
            // IsRequired.
            AddOrReplaceModelValidator(fieldName: nameof(trader.StreetNumber), value: trader.StreetNumber, validator: new ModelValidator
            {
                FieldName = "Numer domu",
                MinLength = 1,
                MaxLength = 11
            });

            AddOrReplaceModelValidator(fieldName: nameof(trader.Postcode), value: trader.Postcode, validator: new ModelValidator
            {
                FieldName = "Kod pocztowy",
                IsRequired = true,
                MaxLength = 10
            });

            AddOrReplaceModelValidator(fieldName: nameof(trader.City), value: trader.City, validator: new ModelValidator
            {
                FieldName = "Miejscowość",
                IsRequired = true,
                MaxLength = 50
            });

            // No maximum length is set for the language code.
            AddOrReplaceModelValidator(fieldName: nameof(trader.language), value: trader.language, validator: new ModelValidator
            {
                FieldName = "Kod języka",
                IsRequired = true
            });
        }
    }
}
