using Common;
using Logic.Interfaces;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Logic.Tests
{
    /// <summary>
    /// The base code lists read from example/data/PL733.xml; the parts' providers are tested with
    /// their own serializers.
    /// </summary>
    public class DictionaryDataProviderTests
    {
        [Fact]
        public void ListsTheCurrentEntriesOfTheDictionary()
        {
            var provider = new Provider(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "PL733.xml")));

            DictionaryItem<string>[] modes = provider.GetTransportModesNullable().ToArray();

            Assert.Equal(new[] { "-1", "1", "2", "3", "4" }, modes.Select(i => i.Value));
            Assert.Equal("BRAK", modes[0].DisplayMember);
            Assert.Equal("3 - Transport drogowy", modes[3].DisplayMember);
            Assert.Equal(new[] { "E200", "E300", "E430", "E440", "E490", "E600", "T200", "T300", "W200", "B000", "C100", "N400", "S600" },
                provider.GetExciseProducts().Select(i => i.Value.ExciseProductCode));
        }

        private class Provider : Logic.Utils.DictionaryDataProvider
        {
            public Provider(byte[] dictContent) : base(dictContent) { }

            protected override ISerializer GetSerializer() => new PlainXmlSerializer();
        }

        /// <summary>
        /// Reads XML with XmlSerializer; the provider needs nothing else.
        /// </summary>
        private class PlainXmlSerializer : ISerializer
        {
            public T GetFromBytes<T>(byte[] filecontent) where T : class
            {
                using (var stream = new MemoryStream(filecontent))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }

            public T Copy<T>(T obj) where T : class => throw new NotSupportedException();
            public string ConvertObjectToSha1Base64<T>(T obj) where T : class => throw new NotSupportedException();
            public string ConvertObjectToSha1Base64(Type type, object obj) => throw new NotSupportedException();
            public byte[] GenerateBytes<T>(object message) => throw new NotSupportedException();
            public byte[] GenerateBytes(Type messageType, Type envelopeMessageType, object message) => throw new NotSupportedException();
            public byte[] GenerateBytes(Type messageType, object message) => throw new NotSupportedException();
        }
    }
}
