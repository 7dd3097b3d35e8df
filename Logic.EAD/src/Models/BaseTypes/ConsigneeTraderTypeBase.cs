/*
 * Registers per-field validation rules for consignee trader models.
 * InitiatePropertyValidatorDictionary casts the instance to IConsigneeTraderType, then passes each
 * property's name, current value and a ModelValidator to AddOrReplaceModelValidator, which it
 * inherits from DataErrorInfoBaseNotifier. A derived class must implement that interface and
 * supply CallPropertyChanged.
 */
namespace Logic.EAD.Models.BaseTypes
{
    using System;
    using Logic.EAD.Models.Interfaces;
    using Logic.Models.Extensions.Validations;
    using Utils = Logic.Utils;

    public abstract class ConsigneeTraderTypeBase : DataErrorInfoBaseNotifier
    {
        /// <summary>
        /// Left abstract so that each derived model sends change notifications through its own
        /// event raiser.
        /// </summary>
        protected abstract override void CallPropertyChanged(string propertyName);

        protected override void InitiatePropertyValidatorDictionary()
        {
            // This base class does not implement the interface, so the cast is checked at run
            // time. A subclass without IConsigneeTraderType gets a plain Exception here, before
            // any rule is registered.
            if (!(this is IConsigneeTraderType consigneeTrader))
            {
                throw new Exception("Klasa dziedzicząca po ConsigneeTraderTypeBase musi implementować interfejs IConsigneeTraderType");
            }

            // nameof gives the key "Traderid", so the rule is keyed by the interface property
            // name. The value passed is the one held when the rule is registered. Unlike
            // TraderTypeBase, this identifier is optional and has no pattern.
            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.Traderid), value: consigneeTrader.Traderid, validator: new Utils.ModelValidator
            {
                FieldName = "Identyfikator podmiotu",
                IsRequired = false,
                MaxLength = 16
            });

            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.EoriNumber), value: consigneeTrader.EoriNumber, validator: new Utils.ModelValidator
            {
                FieldName = "Numer EORI",
                IsRequired = false,
                MaxLength = 17
            });

            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.TraderName), value: consigneeTrader.TraderName, validator: new Utils.ModelValidator
            {
                FieldName = "Nazwa podmiotu",
                IsRequired = true,
                MaxLength = 182
            });

            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.StreetName), value: consigneeTrader.StreetName, validator: new Utils.ModelValidator
            {
                FieldName = "Ulica",
                IsRequired = true,
                MaxLength = 65
            });

            // Street number sets MinLength 1 instead of IsRequired. A value such as "5" meets the
            // lower bound, and up to 11 characters meet the upper one.
            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.StreetNumber), value: consigneeTrader.StreetNumber, validator: new Utils.ModelValidator
            {
                FieldName = "Numer domu",
                MinLength = 1,
                MaxLength = 11
            });

            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.Postcode), value: consigneeTrader.Postcode, validator: new Utils.ModelValidator
            {
                FieldName = "Kod pocztowy",
                IsRequired = true,
                MaxLength = 10
            });

            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.City), value: consigneeTrader.City, validator: new Utils.ModelValidator
            {
                FieldName = "Miejscowość",
                IsRequired = true,
                MaxLength = 50
            });

            // The language code rule only marks the field as required and sets no length limit.
            AddOrReplaceModelValidator(fieldName: nameof(consigneeTrader.language), value: consigneeTrader.language, validator: new Utils.ModelValidator
            {
                FieldName = "Kod języka",
                IsRequired = true
            });
        }
    }
}
