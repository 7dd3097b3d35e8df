using Common.EAD.Enums;
using EMCS.BusinessValidator.Types;
using Logic.BusinessValidation;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Logic.Tests
{
    public class BusinessValidatorTests
    {
        private const string Pl733Namespace = "http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/";

        private static string Entry(string list, string codes) =>
            $"<{list}>{codes}<Action><Operation>C</Operation><ActivationDate>2020-01-01</ActivationDate></Action></{list}>";

        // 22042109 belongs to W200 in the general list and to W300 in the Polish one.
        private static readonly string Dictionary =
            $"<PL733 xmlns=\"{Pl733Namespace}\"><Body><ExternalListOfCodes>" +
            Entry("TransportMode", "<TransportModeCode>3</TransportModeCode>") +
            Entry("PackagingCode", "<KindOfPackages>BO</KindOfPackages>") +
            Entry("ExciseProduct", "<ExciseProductCode>W200</ExciseProductCode>") +
            Entry("PolishExciseProduct", "<ExciseProductCode>W300</ExciseProductCode>") +
            Entry("PolishExciseProduct", "<ExciseProductCode>E430</ExciseProductCode>") +
            Entry("CorrespondenceCnCodeExciseProduct", "<CnCode>22042109</CnCode><ExciseProductCode>W200</ExciseProductCode>") +
            Entry("PolishCorrespondenceCnCodeExciseProduct", "<CnCode>22042109</CnCode><ExciseProductCode>W300</ExciseProductCode>") +
            Entry("PolishCorrespondenceCnCodeExciseProduct", "<CnCode>27101943</CnCode><ExciseProductCode>E430</ExciseProductCode>") +
            "</ExternalListOfCodes></Body></PL733>";

        private static SemanticError[] Validate(string date, string transportMode, string product, string cnCode)
        {
            var message =
                "<IE815 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE815:V3.13\">" +
                $"<Header><DateOfPreparation>{date}</DateOfPreparation></Header><Body>" +
                $"<TransportMode><TransportModeCode>{transportMode}</TransportModeCode></TransportMode>" +
                "<BodyEad><ExciseProductCode>W200</ExciseProductCode><CnCode>22042109</CnCode><Package><KindOfPackages>BO</KindOfPackages></Package></BodyEad>" +
                $"<BodyEad><ExciseProductCode>{product}</ExciseProductCode><CnCode>{cnCode}</CnCode></BodyEad>" +
                "</Body></IE815>";
            var provider = new DictionaryProvider(Encoding.UTF8.GetBytes(Dictionary), XNamespace.Get(Pl733Namespace), "Body", "ExternalListOfCodes");
            return new BusinessValidator<DocumentType>(provider).Validate(Encoding.UTF8.GetBytes(message), DocumentType.IE813).ToArray();
        }

        [Fact]
        public void CodesAreCheckedAgainstTheDictionaryOnTheMessageDate()
        {
            Assert.Empty(Validate("2025-03-01", "3", "W300", "22042109"));
            Assert.Empty(Validate("2025-03-01", "3", "E430", "27101943"));

            var error = Assert.Single(Validate("2025-03-01", "9", "W300", "22042109"));
            Assert.Equal("TransportModeCode", error.ElementName);
            Assert.Equal("Kod \"9\" w polu TransportModeCode nie występuje w słowniku na dzień 2025-03-01.", error.Message);

            error = Assert.Single(Validate("2025-03-01", "3", "E430", "22042109"));
            Assert.Equal("CnCode", error.ElementName);
            Assert.Equal("Kod CN \"22042109\" nie odpowiada wyrobowi akcyzowemu \"E430\".", error.Message);

            // Before the codes were activated none of the six is known.
            Assert.Equal(6, Validate("2019-12-31", "3", "W300", "22042109").Length);
        }

        [Fact]
        public void ContentThatIsNotXmlGivesOneError()
        {
            var provider = new DictionaryProvider(Encoding.UTF8.GetBytes(Dictionary), XNamespace.Get(Pl733Namespace), "Body", "ExternalListOfCodes");
            Assert.Single(new BusinessValidator<DocumentType>(provider).Validate(Encoding.UTF8.GetBytes("not xml"), DocumentType.IE813));
        }
    }
}
