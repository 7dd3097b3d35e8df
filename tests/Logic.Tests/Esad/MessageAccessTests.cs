/*
 * Checks MessageAccessResolver.ResolveMessageAccess, which reads document bytes for a DocumentType
 * and returns whether access is granted. Drafts are judged by their origin type code and other
 * messages by their administrative reference code. The helpers wrap the given inner element in a
 * minimal document in the message's namespace.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Utils;
using System.Text;
using Xunit;

namespace Logic.Tests.Esad
{
    public class MessageAccessTests
    {
        private readonly MessageAccessResolver _resolver = new MessageAccessResolver();

        /// <summary>
        /// An empty argument gives a draft that has no OriginTypeCode element.
        /// </summary>
        private static byte[] Draft(string originTypeCode) => Encoding.UTF8.GetBytes(
            "<PL815 xmlns=\"http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/\"><Body><SubmittedDraftOfEADESAD><EadEsadDraft>"
            + originTypeCode + "</EadEsadDraft></SubmittedDraftOfEADESAD></Body></PL815>");

        private static byte[] Message(string arc) => Encoding.UTF8.GetBytes(
            "<IE813 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13\"><Body><ExciseMovement>"
            + arc + "</ExciseMovement></Body></IE813>");

        [Fact]
        public void DraftIsJudgedByItsOriginTypeCode()
        {
            // The e-SAD code list offers only origin 3, duty paid.
            Assert.True(_resolver.ResolveMessageAccess(EsadData.Document("PL815.xml"), DocumentType.PL815));
            // Origin codes 1 and 2 are refused, the sample with origin 3 is allowed, and a draft
            // with no code is allowed.
            Assert.False(_resolver.ResolveMessageAccess(Draft("<OriginTypeCode>1</OriginTypeCode>"), DocumentType.PL815));
            Assert.False(_resolver.ResolveMessageAccess(Draft("<OriginTypeCode>2</OriginTypeCode>"), DocumentType.PL815));
            Assert.True(_resolver.ResolveMessageAccess(Draft(""), DocumentType.PL815));
        }

        [Fact]
        public void OtherMessagesAreJudgedByTheirArc()
        {
            // A full reference code is allowed and the sample IE837 is refused, while a message
            // with no reference code or with a four-character one is allowed.
            Assert.True(_resolver.ResolveMessageAccess(Message("<AdministrativeReferenceCode>25PLA1234567890ABCDP0</AdministrativeReferenceCode>"), DocumentType.IE813));
            Assert.False(_resolver.ResolveMessageAccess(EsadData.Document("IE837.xml"), DocumentType.IE837));
            Assert.True(_resolver.ResolveMessageAccess(Message(""), DocumentType.IE813));
            Assert.True(_resolver.ResolveMessageAccess(Message("<AdministrativeReferenceCode>25PL</AdministrativeReferenceCode>"), DocumentType.IE813));
        }
    }
}
