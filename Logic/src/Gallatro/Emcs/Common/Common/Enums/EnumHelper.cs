using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Reads the labels and XML names that the attributes give enum members.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// The text of the member's Description attribute, or the member name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            return GetAttribute<Description>(value)?.Value ?? value.ToString();
        }

        /// <summary>
        /// The member's XmlEnum name, e.g. "1"; the member name when it has none.
        /// </summary>
        public static string GetXmlEnumAttribute(this Enum value)
        {
            return GetAttribute<XmlEnumAttribute>(value)?.Name ?? value.ToString();
        }

        /// <summary>
        /// The member whose XmlEnum name is the given text; throws on null or unknown text.
        /// </summary>
        public static T ParseByXmlEnumAttribute<T>(string value) where T : Enum
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            foreach (T member in Enum.GetValues(typeof(T)))
            {
                if (member.GetXmlEnumAttribute() == value)
                    return member;
            }
            throw new ArgumentException($"Wartość \"{value}\" nie należy do typu {typeof(T).Name}.", nameof(value));
        }

        /// <summary>
        /// The attribute of the given type on the member's field, or null.
        /// </summary>
        private static A GetAttribute<A>(Enum value) where A : Attribute
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttributes(typeof(A), false).OfType<A>().FirstOrDefault();
        }
    }
}
