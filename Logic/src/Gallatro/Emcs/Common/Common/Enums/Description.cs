using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// The description of an enum member, shown as its label.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class Description : Attribute, IStringAttribute
    {
        public Description(string value)
        {
            this.Value = value;
        }

        public string Value { get; }
    }
}
