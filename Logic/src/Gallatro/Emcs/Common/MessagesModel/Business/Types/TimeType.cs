using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Types
{
    /// <summary>
    /// An xs:time value, written as "HH:mm:ss" (fractions and zone only when the value has them); an offset read with it is kept.
    /// </summary>
    public class TimeType : IXmlSerializable
    {
        /// <summary>
        /// The wrapped value, with its time and kind.
        /// </summary>
        public DateTime Value { get; private set; }

        public static explicit operator DateTime(TimeType value)
        {
            return value == null ? default(DateTime) : value.Value;
        }

        public static explicit operator TimeType(DateTime value)
        {
            return new TimeType { Value = value };
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            string text = reader.ReadElementContentAsString().Trim();
            this.Value = text.Length == 0 ? default(DateTime) : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(this.Value.ToString("HH:mm:ss.FFFFFFFK", CultureInfo.InvariantCulture));
        }
    }
}
