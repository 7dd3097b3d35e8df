using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Types
{
    /// <summary>
    /// An xs:date value, written as "yyyy-MM-dd"; an offset read with it is dropped, the date kept as written.
    /// </summary>
    public class DateType : IXmlSerializable
    {
        /// <summary>
        /// The wrapped value, with its time and kind.
        /// </summary>
        public DateTime Value { get; private set; }

        public static explicit operator DateTime(DateType value)
        {
            return value == null ? default(DateTime) : value.Value;
        }

        public static explicit operator DateType(DateTime value)
        {
            return new DateType { Value = value };
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // A zone, if any, follows the ten characters of the date; the date is kept as written.
            string text = reader.ReadElementContentAsString().Trim();
            this.Value = text.Length == 0
                ? default(DateTime)
                : DateTime.ParseExact(text.Substring(0, Math.Min(text.Length, 10)), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(this.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
    }
}
