/*
 * Checks that BusinessValidator accepts a code only from the day its dictionary entry becomes
 * active. An inline PL733 dictionary holds four lists with one code each, all created (Operation
 * C) on 2020-01-01. An IE815-shaped message uses exactly those four codes. Validate builds a fresh
 * validator for each call and returns its semantic errors as an array.
 */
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

        /// <summary>
        /// Wraps the code elements of one list entry with an Action that activates them on
        /// 2020-01-01, so every entry in the dictionary shares that date.
        /// </summary>
        private static string Entry(string list, string codes) =>
            $"<{list}>{codes}<Action><Operation>C</Operation><ActivationDate>2020-01-01</ActivationDate></Action></{list}>";

        private static readonly string Dictionary =
            $"<PL733 xmlns=\"{Pl733Namespace}\"><Body><ExternalListOfCodes>" +
            Entry("TransportMode", "<TransportModeCode>3</TransportModeCode>") +
            Entry("PackagingCode", "<KindOfPackages>BO</KindOfPackages>") +
            Entry("PolishExciseProduct", "<ExciseProductCode>W300</ExciseProductCode>") +
            Entry("PolishCorrespondenceCnCodeExciseProduct", "<CnCode>22042109</CnCode><ExciseProductCode>W300</ExciseProductCode>") +
            "</ExternalListOfCodes></Body></PL733>";

        private static BusinessValidator<DocumentType> Validator() =>
            new BusinessValidator<DocumentType>(new DictionaryProvider(Encoding.UTF8.GetBytes(Dictionary), XNamespace.Get(Pl733Namespace), "Body", "ExternalListOfCodes"));

        /// <summary>
        /// The date goes into the message header, so it is the day the codes are looked up for.
        /// </summary>
        private static SemanticError[] Validate(string date)
        {
            var message =
                "<IE815 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE815:V3.13\">" +
                $"<Header><DateOfPreparation>{date}</DateOfPreparation></Header><Body>" +
                "<TransportMode><TransportModeCode>3</TransportModeCode></TransportMode>" +
                "<BodyEad><ExciseProductCode>W300</ExciseProductCode><CnCode>22042109</CnCode><Package><KindOfPackages>BO</KindOfPackages></Package></BodyEad>" +
                "</Body></IE815>";
            return Validator().Validate(Encoding.UTF8.GetBytes(message), DocumentType.IE813).ToArray();
        }

        [Fact]
        public void CodesAreKnownOnlyFromTheirActivationDate()
        {
            Assert.Empty(Validate("2025-03-01"));

            // One day before activation every code is unknown. The errors follow the order of the
            // elements in the message, and each message names the code, the field and the date.
            var errors = Validate("2019-12-31");
            Assert.Equal(new[] { "TransportModeCode", "ExciseProductCode", "CnCode", "KindOfPackages" }, errors.Select(e => e.ElementName));
            Assert.Equal("Kod \"3\" w polu TransportModeCode nie występuje w słowniku na dzień 2019-12-31.", errors[0].Message);
        }

        [Fact]
        public void ContentThatIsNotXmlGivesOneError()
        {
            // Content that can't be parsed yields a single error rather than an exception.
            Assert.Single(Validator().Validate(Encoding.UTF8.GetBytes("not xml"), DocumentType.IE813));
        }
    }
}
