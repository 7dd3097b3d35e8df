using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Logic.Utils
{
    /// <summary>
    /// The rule for one model field: requirement, length, pattern and the ARC check digit.
    /// </summary>
    public class ModelValidator
    {
        private const string RequiredMessage = "Pole \"{0}\" jest wymagane.";
        private const string TotalLengthMessage = "Długość pola \"{0}\" musi wynosić {1}.";
        private const string MinLengthMessage = "Długość pola \"{0}\" musi wynosić co najmniej {1}.";
        private const string MaxLengthMessage = "Długość pola \"{0}\" może wynosić najwyżej {1}.";
        private const string PatternMessage = "Pole \"{0}\" ma niepoprawny format.";
        private const string ControlNumberMessage = "Pole \"{0}\" ma niepoprawną cyfrę kontrolną.";

        /// <summary>
        /// The field label shown in the messages.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Whether a value must be given; used when RequirementCondition is null.
        /// </summary>
        public bool IsRequired { get; set; }

        /// <summary>
        /// When set, the field is required only while it returns true.
        /// </summary>
        public Func<bool> RequirementCondition { get; set; }

        /// <summary>
        /// The least number of characters; 0 = not checked.
        /// </summary>
        public int MinLength { get; set; }

        /// <summary>
        /// The most characters allowed; 0 = not checked.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// The exact number of characters; 0 = not checked.
        /// </summary>
        public int TotalLength { get; set; }

        /// <summary>
        /// A regular expression the whole value must match; null = none.
        /// </summary>
        public string Pattern { get; set; }

        /// <summary>
        /// Whether the last character is checked as the check digit of the characters before it.
        /// </summary>
        public bool CheckControlNumber { get; set; }

        /// <summary>
        /// The Polish message for the first rule the value breaks, or null when it fits.
        /// </summary>
        public string Validate(object value)
        {
            bool required = this.RequirementCondition != null ? this.RequirementCondition() : this.IsRequired;
            if (IsMissing(value))
            {
                return required ? this.Format(RequiredMessage) : null;
            }

            string text = value as string ?? (value as IFormattable)?.ToString(null, CultureInfo.InvariantCulture) ?? value.ToString();

            if (this.TotalLength > 0 && text.Length != this.TotalLength)
                return this.Format(TotalLengthMessage, this.TotalLength);
            if (this.MinLength > 0 && text.Length < this.MinLength)
                return this.Format(MinLengthMessage, this.MinLength);
            if (this.MaxLength > 0 && text.Length > this.MaxLength)
                return this.Format(MaxLengthMessage, this.MaxLength);
            if (this.Pattern != null && !Regex.IsMatch(text, "^(?:" + this.Pattern + ")\\z"))
                return this.Format(PatternMessage);
            if (this.CheckControlNumber && !HasValidCheckDigit(text))
                return this.Format(ControlNumberMessage);
            return null;
        }

        /// <summary>
        /// Null, empty or white text, false, decimal 0 and default(DateTime) count as no value.
        /// </summary>
        private static bool IsMissing(object value)
        {
            switch (value)
            {
                case null:
                    return true;
                case string s:
                    return string.IsNullOrWhiteSpace(s);
                case bool b:
                    return !b;
                case decimal m:
                    return m == 0;
                case DateTime d:
                    return d == default(DateTime);
                default:
                    return false;
            }
        }

        /// <summary>
        /// The check digit as for EMCS/NCTS reference numbers (ISO 6346): each character's value
        /// times 2 to the power of its position, summed, mod 11, mod 10.
        /// </summary>
        private static bool HasValidCheckDigit(string text)
        {
            if (text.Length < 2 || !char.IsAsciiDigit(text[text.Length - 1]))
                return false;

            int sum = 0;
            int weight = 1;
            for (int i = 0; i < text.Length - 1; i++)
            {
                int charValue = CharacterValue(text[i]);
                if (charValue < 0)
                    return false;
                sum = (sum + charValue * weight) % 11;
                weight = weight * 2 % 11;
            }
            return sum % 10 == text[text.Length - 1] - '0';
        }

        /// <summary>
        /// 0-9 for digits; A = 10 upward for capital letters, skipping multiples of 11; -1 otherwise.
        /// </summary>
        private static int CharacterValue(char c)
        {
            if (char.IsAsciiDigit(c))
                return c - '0';
            if (c < 'A' || c > 'Z')
                return -1;

            int charValue = 10;
            for (char letter = 'A'; letter < c; letter++)
            {
                charValue++;
                if (charValue % 11 == 0)
                    charValue++;
            }
            return charValue;
        }

        private string Format(string message, int length = 0)
        {
            return string.Format(CultureInfo.InvariantCulture, message, this.FieldName, length);
        }
    }
}
