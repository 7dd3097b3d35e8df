/*
 * Checks that XsdValidatorHelper picks its schema from the given DocumentType. It must report a
 * failed result with messages when the root element's name or namespace doesn't match, when no
 * schema is mapped for the type, or when the bytes aren't XML.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Utils;
using System.Text;
using Xunit;

namespace Logic.Tests.Esad
{
    public class SyntacticValidationTests
    {
        private readonly XsdValidatorHelper _validator = new XsdValidatorHelper();

        [Fact]
        public void DocumentIsCheckedAgainstTheSchemaMappedToItsType()
        {
            Assert.True(_validator.Validate(EsadData.Document("PL815.xml"), DocumentType.PL815).IsSuccess);
            Assert.True(_validator.Validate(EsadData.Document("IE813.xml"), DocumentType.IE813).IsSuccess);

            // IE818 is mapped to EAD802, which declares the IE818 root.
            var ie818 = Encoding.UTF8.GetBytes("<IE818 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13\"><Body/></IE818>");
            Assert.True(_validator.Validate(ie818, DocumentType.IE818).IsSuccess);
        }

        [Fact]
        public void OtherRootNamespaceUnmappedTypeAndNonXmlFail()
        {
            // An IE813 document checked as PL815 fails, and the first error names the actual root
            // as namespace:local name.
            var otherRoot = _validator.Validate(EsadData.Document("IE813.xml"), DocumentType.PL815);
            Assert.False(otherRoot.IsSuccess);
            Assert.Contains("urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13:IE813", otherRoot.Errors[0]);

            // A root with the expected local name but another namespace still fails, and the
            // message carries that namespace.
            var otherNamespace = _validator.Validate(Encoding.UTF8.GetBytes("<PL815 xmlns=\"urn:other\"/>"), DocumentType.PL815);
            Assert.False(otherNamespace.IsSuccess);
            Assert.Contains("urn:other", otherNamespace.ErrorMessage);

            // PL705 has no mapped schema, so validation fails with this exact message.
            var unmapped = _validator.Validate(EsadData.Document("PL705.xml"), DocumentType.PL705);
            Assert.False(unmapped.IsSuccess);
            Assert.Equal("Brak schematu XSD dla typu dokumentu PL705.", unmapped.ErrorMessage);

            var notXml = _validator.Validate(Encoding.UTF8.GetBytes("not xml"), DocumentType.IE813);
            Assert.False(notXml.IsSuccess);
            Assert.StartsWith("Dokument nie jest poprawnym plikiem XML", notXml.ErrorMessage);
        }
    }
}
