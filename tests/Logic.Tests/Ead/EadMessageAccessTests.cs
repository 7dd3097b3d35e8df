/*
 * Tests MessageAccessResolver, which decides from a message's content and type whether it may be
 * opened. Draft and Message wrap a snippet into a minimal PL815 draft or IE813 message, so each
 * case changes only the element the resolver reads.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using System.Text;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadMessageAccessTests
    {
        private readonly MessageAccessResolver _resolver = new MessageAccessResolver();

        private static byte[] Draft(string originTypeCode) => Encoding.UTF8.GetBytes(
            "<PL815 xmlns=\"http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/\"><Body><SubmittedDraftOfEADESAD><EadEsadDraft>"
            + originTypeCode + "</EadEsadDraft></SubmittedDraftOfEADESAD></Body></PL815>");

        private static byte[] Message(string arc) => Encoding.UTF8.GetBytes(
            "<IE813 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13\"><Body><ExciseMovement>"
            + arc + "</ExciseMovement></Body></IE813>");

        [Fact]
        public void DraftIsRefusedOnlyWhenDutyPaid()
        {
            // Only origin type 3 is refused. A draft without an OriginTypeCode element is allowed.
            Assert.False(_resolver.ResolveMessageAccess(Draft("<OriginTypeCode>3</OriginTypeCode>"), DocumentType.PL815));
            Assert.True(_resolver.ResolveMessageAccess(Draft("<OriginTypeCode>1</OriginTypeCode>"), DocumentType.PL815));
            Assert.True(_resolver.ResolveMessageAccess(Draft(""), DocumentType.PL815));
        }

        [Fact]
        public void OtherMessagesAreRefusedWhenTheArcMarksPrint()
        {
            // Refusal needs the full 21-character ARC with P as its twentieth character. The
            // 6-character ARC ending in the same "P0" is allowed.
            Assert.False(_resolver.ResolveMessageAccess(Message("<AdministrativeReferenceCode>25PLA1234567890ABCDP0</AdministrativeReferenceCode>"), DocumentType.IE813));
            Assert.True(_resolver.ResolveMessageAccess(Message("<AdministrativeReferenceCode>25PLA1234567890ABCDE0</AdministrativeReferenceCode>"), DocumentType.IE813));
            Assert.True(_resolver.ResolveMessageAccess(Message("<AdministrativeReferenceCode>25PLP0</AdministrativeReferenceCode>"), DocumentType.IE813));
        }
    }
}
