/*
 * Exercises the Serializer on a PL815 draft by reading bytes into a PL815Type, writing it back,
 * copying it and hashing it. The round-trip test checks three things: dispatch date and time come
 * back as date-only and time-only XML values, the Body matches the source element for element, and
 * a second write is byte-identical. The copy test ties the hash to content rather than to object
 * identity.
 */
using System;
using System.Text;
using System.Xml.Linq;
using Logic.ESAD.Models.PL815;
using Logic.ESAD.Utils;
using Xunit;

namespace Logic.Tests.Esad
{
    public class SerializerTests
    {
        private static readonly XNamespace Pl815 = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/";

        [Fact]
        public void Pl815DraftWithDispatchDateAndTimeIsWrittenBackUnchanged()
        {
            var serializer = new Serializer();
            byte[] original = EsadData.Document("PL815.xml");

            PL815Type draft = serializer.GetFromBytes<PL815Type>(original);
            EadEsadDraftType data = draft.Body.SubmittedDraftOfEADESAD.EadEsadDraft;
            Assert.Equal(new DateTime(2025, 3, 4), ((DateTime)data.DateOfDispatch).Date);
            Assert.Equal(new TimeSpan(10, 30, 0), ((DateTime)data.TimeOfDispatch).TimeOfDay);

            byte[] written = serializer.GenerateBytes(typeof(PL815Type), draft);
            string text = Encoding.UTF8.GetString(written);
            Assert.Contains("<pl815:DateOfDispatch>2025-03-04</pl815:DateOfDispatch>", text);
            Assert.Contains("<pl815:TimeOfDispatch>10:30:00</pl815:TimeOfDispatch>", text);
            Assert.Contains("<pl815:InvoiceDate>2025-03-03</pl815:InvoiceDate>", text);
            // Only the Body elements are compared, so differences elsewhere under the root don't
            // fail this check.
            Assert.True(XNode.DeepEquals(XDocument.Parse(Encoding.UTF8.GetString(original)).Root.Element(Pl815 + "Body"),
                                         XDocument.Parse(text).Root.Element(Pl815 + "Body")));
            // Reading the output and writing it again must give the same bytes, so serialization
            // is stable after the first pass.
            Assert.Equal(written, serializer.GenerateBytes(typeof(PL815Type), serializer.GetFromBytes<PL815Type>(written)));
        }

        [Fact]
        public void CopyHasTheSameHashUntilItChanges()
        {
            var serializer = new Serializer();
            PL815Type draft = serializer.GetFromBytes<PL815Type>(EsadData.Document("PL815.xml"));

            PL815Type copy = serializer.Copy(draft);
            Assert.NotSame(draft, copy);
            Assert.Equal(serializer.ConvertObjectToSha1Base64(draft), serializer.ConvertObjectToSha1Base64(copy));
            // SHA-1 gives 20 bytes, and Base64 turns 20 bytes into ceil(20/3) × 4 = 28 characters,
            // the last one being padding.
            Assert.Equal(28, serializer.ConvertObjectToSha1Base64(draft).Length);

            copy.Body.SubmittedDraftOfEADESAD.EadEsadDraft.InvoiceNumber = "FV/2/2025";
            Assert.NotEqual(serializer.ConvertObjectToSha1Base64(draft), serializer.ConvertObjectToSha1Base64(typeof(PL815Type), copy));
        }
    }
}
