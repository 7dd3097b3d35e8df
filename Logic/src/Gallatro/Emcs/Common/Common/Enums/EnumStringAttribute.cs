using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// A short label of an enum member, such as "Tak" and "Nie" on Flag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumStringAttribute : Attribute, IStringAttribute
    {
        public EnumStringAttribute(string value)
        {
            this.Value = value;
        }

        public string Value { get; }
    }
}
