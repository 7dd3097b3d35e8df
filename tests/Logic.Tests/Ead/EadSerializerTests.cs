/*
 * Checks the Serializer on a sample PL825 splitting document: it is read from bytes into
 * PL825Type, written back to XML with its namespace prefixes, deep-copied and hashed. The hash is
 * tied to the serialized bytes, so the copy hashes the same as the original and a changed field
 * changes the hash. A second test expects malformed XML to throw.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Logic.EAD.Models.PL825;
using Logic.EAD.Utils;
using Logic.Models;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadSerializerTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so no test shares this serializer's
        /// state with another.
        /// </summary>
        private readonly Serializer serializer = new Serializer();

        [Fact]
        public void Pl825RoundTripsWithItsPrefixes()
        {
            var document = serializer.GetFromBytes<PL825Type>(EadTestData.Document("PL825.xml"));
            var split = document.Body.SubmittedDraftOfSplittingOperation;
            Assert.Equal("PL1234567890A", document.Header.MessageSender);
            Assert.Equal("24PLA1B2C3D4E5F6G7H87", split.SplittingEad.UpstreamArc);
            Assert.Equal(TransportArrangement.OWNER_OF_GOODS, split.SplitDetailsEad[0].ChangedTransportArrangement);
            Assert.Equal("Warszawa", split.SplitDetailsEad[0].NewConsigneeTrader.City);
            Assert.Equal(1000m, split.SplitDetailsEad[0].BodyEad[0].Quantity);
            Assert.Equal("DE", split.MsaOfSplitting.MemberStateCode);

            string xml = Encoding.UTF8.GetString(serializer.GenerateBytes(typeof(PL825Type), document));
            Assert.Contains("<pl825:PL825 ", xml);
            Assert.Contains("xmlns:pl825=\"http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/\"", xml);
            Assert.Contains("<tms:MessageSender>PL1234567890A</tms:MessageSender>", xml);
            Assert.Contains("<pltypes:City>Warszawa</pltypes:City>", xml);
            // The enum member read as OWNER_OF_GOODS is written back as its schema code 3, not as
            // its member name.
            Assert.Contains("<pl825:ChangedTransportArrangement>3</pl825:ChangedTransportArrangement>", xml);

            // Copy must return a separate object graph that has the same content.
            var copy = serializer.Copy(document);
            Assert.NotSame(document, copy);
            Assert.Equal("Warszawa", copy.Body.SubmittedDraftOfSplittingOperation.SplitDetailsEad[0].NewConsigneeTrader.City);

            string hash = serializer.ConvertObjectToSha1Base64(document);
            // ConvertObjectToSha1Base64 must equal the Base64 text of a SHA-1 hash over
            // GenerateBytes, so the hash depends only on the serialized content.
            Assert.Equal(Convert.ToBase64String(SHA1.HashData(serializer.GenerateBytes<PL825Type>(document))), hash);
            Assert.Equal(hash, serializer.ConvertObjectToSha1Base64(typeof(PL825Type), copy));
            // Changing one header field after hashing shows that the hash is recomputed from the
            // current content.
            copy.Header.MessageIdentifier = "PL825-0002";
            Assert.NotEqual(hash, serializer.ConvertObjectToSha1Base64(copy));
        }

        [Fact]
        public void UnreadableContentThrows()
        {
            // A root tag that is never closed and has no namespace; any exception type is
            // accepted.
            Assert.ThrowsAny<Exception>(() => serializer.GetFromBytes<PL825Type>(Encoding.UTF8.GetBytes("<PL825>")));
        }
    }
}
