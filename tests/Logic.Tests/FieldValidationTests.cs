using System;
using Logic.Models;
using Logic.Models.Extensions.Validations;
using Logic.Utils;
using Xunit;

namespace Logic.Tests
{
    public class FieldValidationTests
    {
        /// <summary>
        /// A model with one field per rule.
        /// </summary>
        private class Sample : DataErrorInfoBaseNotifier
        {
            public string Arc { get; set; }

            public string Code { get; set; }

            public string Number { get; set; }

            public string Note { get; set; }

            public bool NoteRequired { get; set; }

            public DateTime? Date { get; set; }

            protected override void InitiatePropertyValidatorDictionary()
            {
                AddOrReplaceModelValidator(fieldName: nameof(Arc), value: Arc, validator: new ModelValidator { FieldName = "Numer ARC", IsRequired = true, CheckControlNumber = true, Pattern = @"([0-9]{2}[A-Z]{2}[A-Z0-9]{16}[0-9])" });
                AddOrReplaceModelValidator(nameof(Code), Code, new ModelValidator { FieldName = "Kod", TotalLength = 9 });
                AddOrReplaceModelValidator(nameof(Code), Code, new ModelValidator { FieldName = "Kod", MinLength = 2, MaxLength = 4 });
                AddOrReplaceModelValidator(nameof(Number), Number, new ModelValidator { FieldName = "Numer", TotalLength = 3 });
                AddOrReplaceModelValidator(GetNameOf(() => this.Note), Note, new ModelValidator { FieldName = "Uwagi", Pattern = @"([1-9]{1}[0-9]{0,1})", RequirementCondition = () => NoteRequired });
                AddOrReplaceModelValidator(nameof(Date), Date, new ModelValidator { FieldName = "Data", IsRequired = true });
            }

            protected override void CallPropertyChanged(string propertyName)
            { }
        }

        [Fact]
        public void RulesGiveTheirPolishMessages()
        {
            Sample sample = new Sample { Arc = "25PLA1234567890ABCDE0", Code = "AB", Number = "123", Date = new DateTime(2025, 3, 14) };
            Assert.Equal("", sample["Arc"]);
            Assert.Equal("", sample["Code"]);
            Assert.Equal("", sample["Note"]);
            Assert.Equal("", sample.Error);

            sample.Arc = "25PLA1234567890ABCDE1";
            Assert.Equal("Pole \"Numer ARC\" ma niepoprawną cyfrę kontrolną.", sample["Arc"]);
            sample.Arc = "25PLA1234567890ABCDE0X";
            Assert.Equal("Pole \"Numer ARC\" ma niepoprawny format.", sample["Arc"]);
            sample.Arc = " ";
            Assert.Equal("Pole \"Numer ARC\" jest wymagane.", sample["Arc"]);

            sample.Code = "A";
            Assert.Equal("Długość pola \"Kod\" musi wynosić co najmniej 2.", sample["Code"]);
            sample.Code = "ABCDE";
            Assert.Equal("Długość pola \"Kod\" może wynosić najwyżej 4.", sample["Code"]);
            sample.Number = "1234";
            Assert.Equal("Długość pola \"Numer\" musi wynosić 3.", sample["Number"]);

            sample.Note = "05";
            Assert.Equal("Pole \"Uwagi\" ma niepoprawny format.", sample["Note"]);
            sample.Note = "123";
            Assert.Equal("Pole \"Uwagi\" ma niepoprawny format.", sample["Note"]);
            sample.Note = null;
            Assert.Equal("", sample["Note"]);
            sample.NoteRequired = true;
            Assert.Equal("Pole \"Uwagi\" jest wymagane.", sample["Note"]);

            sample.Date = null;
            Assert.Equal("Pole \"Data\" jest wymagane.", sample["Date"]);
            Assert.Equal(5, sample.Error.Split(Environment.NewLine).Length);

            Assert.Equal("Pole \"Nadawca komunikatu\" jest wymagane.", new BaseHeaderType()["MessageSender"]);
        }
    }
}
