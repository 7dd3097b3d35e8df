/*
 * Exercises XsdValidatorHelper.Validate, which takes document bytes and a DocumentType and reports
 * IsSuccess, Errors and ErrorMessage. The samples pass against the schema of their own type. A
 * different message's root, a root in a foreign namespace and a type with no schema all fail.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using System.Text;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadSyntacticValidationTests
    {
        private readonly XsdValidatorHelper _validator = new XsdValidatorHelper();

        [Fact]
        public void DocumentIsCheckedAgainstTheSchemaMappedToItsType()
        {
            Assert.True(_validator.Validate(EadTestData.Document("IE813.xml"), DocumentType.IE813).IsSuccess);
            // PL825, the type of the PL825 manager, has its schema.
            Assert.True(_validator.Validate(EadTestData.Document("PL825.xml"), DocumentType.PL825).IsSuccess);
        }

        [Fact]
        public void OtherRootNamespaceAndUnmappedTypeFail()
        {
            var otherRoot = _validator.Validate(EadTestData.Document("PL815.xml"), DocumentType.IE813);
            Assert.False(otherRoot.IsSuccess);
            // The first error names the root element that was found, as its namespace URI and
            // local name joined by a colon.
            Assert.Contains("http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/:PL815", otherRoot.Errors[0]);

            var otherNamespace = _validator.Validate(Encoding.UTF8.GetBytes("<IE813 xmlns=\"urn:other\"/>"), DocumentType.IE813);
            Assert.False(otherNamespace.IsSuccess);

            var unmapped = _validator.Validate(EadTestData.Document("PLMIPS.xml"), DocumentType.PLMIPS);
            // A type with no schema is reported through ErrorMessage, which names the type.
            Assert.Equal("Brak schematu XSD dla typu dokumentu PLMIPS.", unmapped.ErrorMessage);
        }
    }
}
