using System;
using System.IO;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Xunit;

namespace Logic.Tests
{
    public class BusinessTypesXmlTests
    {
        [XmlRoot("Dispatch", Namespace = "urn:test")]
        public class Dispatch
        {
            [XmlElement(Order = 0)]
            public DateType Date { get; set; }

            [XmlElement(Order = 1)]
            public TimeType Time { get; set; }

            [XmlElement(Order = 2)]
            public DateTimeType Delivered { get; set; }

            [XmlElement(Order = 3)]
            public TimeType UtcTime { get; set; }
        }

        [Fact]
        public void DateTimeAndDateTimeTypesKeepTheirXmlText()
        {
            string xml = "<Dispatch xmlns=\"urn:test\"><Date>2025-03-14</Date><Time>10:30:00</Time>"
                + "<Delivered>2025-03-14T10:30:00</Delivered><UtcTime>08:15:30Z</UtcTime></Dispatch>";
            XmlSerializer serializer = new XmlSerializer(typeof(Dispatch));

            Dispatch dispatch = (Dispatch)serializer.Deserialize(new StringReader(xml));
            Assert.Equal(new DateTime(2025, 3, 14), (DateTime)dispatch.Date);
            Assert.Equal(new TimeSpan(10, 30, 0), dispatch.Time.Value.TimeOfDay);
            Assert.Equal(new DateTime(2025, 3, 14, 10, 30, 0), (DateTime)dispatch.Delivered);
            Assert.Equal(DateTimeKind.Utc, dispatch.UtcTime.Value.Kind);

            StringWriter written = new StringWriter();
            serializer.Serialize(written, dispatch);
            string text = written.ToString();
            Assert.Contains("<Date>2025-03-14</Date>", text);
            Assert.Contains("<Time>10:30:00</Time>", text);
            Assert.Contains("<Delivered>2025-03-14T10:30:00</Delivered>", text);
            Assert.Contains("<UtcTime>08:15:30Z</UtcTime>", text);
        }
    }
}
