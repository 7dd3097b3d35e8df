/*
 * Registers validation for an excise movement's reference fields. The instance is cast to
 * IExciseMovementEadType, and two rules are added through AddOrReplaceModelValidator.
 */
namespace Logic.EAD.Models.BaseTypes
{
    using System;
    using Logic.EAD.Models.Interfaces;
    using Logic.Models.Extensions.Validations;
    using Logic.Utils;

    public abstract class ExciseMovementEadTypeBase : DataErrorInfoBaseNotifier
    {
        protected abstract override void CallPropertyChanged(string propertyName);

        protected override void InitiatePropertyValidatorDictionary()
        {
            if (!(this is IExciseMovementEadType exciseMovement))
            {
                throw new Exception("Klasa dziedzicząca po ExciseMovementEadTypeBase musi implementować interfejs IExciseMovementEadType");
            }

            // The pattern is 2 digits, 2 uppercase letters, 16 uppercase letters or digits, then 1
            // digit: 21 characters in all. CheckControlNumber also turns on the validator's
            // control-number check.
            AddOrReplaceModelValidator(fieldName: nameof(exciseMovement.AdministrativeReferenceCode), value: exciseMovement.AdministrativeReferenceCode, validator: new ModelValidator
            {
                CheckControlNumber = true,
                FieldName = "Numer ARC",
                IsRequired = true,
                Pattern = @"([0-9]{2}[A-Z]{2}[A-Z0-9]{16}[0-9])"
            });

            // The pattern is a nonzero digit, optionally followed by one more digit, so both "3"
            // and "12" fit it.
            AddOrReplaceModelValidator(fieldName: nameof(exciseMovement.SequenceNumber), value: exciseMovement.SequenceNumber, validator: new ModelValidator
            {
                FieldName = "Numer porządkowy",
                IsRequired = true,
                Pattern = @"([1-9]{1}[0-9]{0,1})"
            });
        }
    }
}
