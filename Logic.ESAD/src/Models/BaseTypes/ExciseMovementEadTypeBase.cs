/*
 * Registers validators for an excise movement's ARC and sequence number after confirming the
 * subclass implements IExciseMovementEadType, throwing System.Exception otherwise.
 */
using Logic.ESAD.Models.Interfaces;
using Logic.Models.Extensions.Validations;

namespace Logic.ESAD.Models.BaseTypes {
    using Utils = Logic.Utils;

    public abstract class ExciseMovementEadTypeBase : DataErrorInfoBaseNotifier
    {
        protected abstract override void CallPropertyChanged(string propertyName);
        protected override void InitiatePropertyValidatorDictionary()
        {
            if (this is not IExciseMovementEadType info) {
                throw new System.Exception("Klasa dziedzicząca po ExciseMovementEadTypeBase musi implementować interfejs IExciseMovementEadType");
            }
            // The pattern describes 21 characters: 2 digits, 2 uppercase letters, 16 uppercase
            // letters or digits, then 1 digit; the control-number check is also switched on.
            AddOrReplaceModelValidator(nameof(info.AdministrativeReferenceCode), info.AdministrativeReferenceCode, new Utils.ModelValidator() { FieldName = "Numer ARC", IsRequired = true, Pattern = "([0-9]{2}[A-Z]{2}[A-Z0-9]{16}[0-9])", CheckControlNumber = true });
            // Describes one digit from 1 to 9 optionally followed by one from 0 to 9, e.g. 7 or
            // 42.
            AddOrReplaceModelValidator(nameof(info.SequenceNumber), info.SequenceNumber, new Utils.ModelValidator() { FieldName = "Numer porządkowy", IsRequired = true, Pattern = "([1-9]{1}[0-9]{0,1})" });
        }
    }
}
