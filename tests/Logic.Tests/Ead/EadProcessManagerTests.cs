/*
 * Drives the EAD process managers end to end against test documents. The tests open each document
 * type into its model, save the model as XML inside the TraderToEAD envelope, save a PDF and
 * validate codes against PL733. Every manager except PLMIPS is built from the same PL733 bytes.
 * Results are checked through IsSuccess, ErrorMessage, Title and DocumentModel, and each saved
 * file goes to a unique temporary path that the test deletes in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Common.EAD.Enums;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.EAD.Models;
using Logic.EAD.Models.IE813;
using Logic.EAD.Models.TraderToEAD;
using Logic.EAD.ProcessManager;
using Logic.EAD.ProcessManagers;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadProcessManagerTests
    {
        private static readonly byte[] Pl733 = EadTestData.Pl733;

        /// <summary>
        /// Maps each document type to its manager. Any other type, including PLMIPS, gets
        /// PLMIPSProcessManager, which takes no dictionary.
        /// </summary>
        private static DocumentProcessManager Manager(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.IE810: return new IE810ProcessManager(Pl733);
                case DocumentType.IE813: return new IE813ProcessManager(Pl733);
                case DocumentType.IE819: return new IE819ProcessManager(Pl733);
                case DocumentType.IE837: return new IE837ProcessManager(Pl733);
                case DocumentType.IE871: return new IE871ProcessManager(Pl733);
                case DocumentType.PL705: return new PL705ProcessManager(Pl733);
                case DocumentType.PL809: return new PL809ProcessManager(Pl733);
                case DocumentType.PL812: return new PL812ProcessManager(Pl733);
                case DocumentType.PL814: return new PL814ProcessManager(Pl733);
                case DocumentType.PL815: return new PL815ProcessManager(Pl733);
                case DocumentType.PL817: return new PL817ProcessManager(Pl733);
                case DocumentType.PL818: return new PL818ProcessManager(Pl733);
                case DocumentType.PL825: return new PL825ProcessManager(Pl733);
                default: return new PLMIPSProcessManager();
            }
        }

        /// <summary>
        /// A new GUID on every call keeps tests from sharing a file. With an empty extension the
        /// path names nothing that exists, and the unwritable-path test uses it as a missing
        /// folder.
        /// </summary>
        private static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);

        [Theory]
        [InlineData(DocumentType.IE810)]
        [InlineData(DocumentType.IE813)]
        [InlineData(DocumentType.IE819)]
        [InlineData(DocumentType.IE837)]
        [InlineData(DocumentType.IE871)]
        [InlineData(DocumentType.PL705)]
        [InlineData(DocumentType.PL809)]
        [InlineData(DocumentType.PL812)]
        [InlineData(DocumentType.PL814)]
        [InlineData(DocumentType.PL815)]
        [InlineData(DocumentType.PL817)]
        [InlineData(DocumentType.PL818)]
        [InlineData(DocumentType.PL825)]
        [InlineData(DocumentType.PLMIPS)]
        public void OpensEveryDocumentType(DocumentType type)
        {
            // Each test document is named after its type. Every one carries message identifier
            // TYPE-0001 and preparation date 2025-03-14, which the assertions below rely on.
            var result = Manager(type).GetInitialData(EadTestData.Document(type + ".xml"));

            Assert.True(result.IsSuccess, result.ErrorMessage);
            Assert.Null(result.ErrorMessage);
            Assert.Equal(type + " - " + type.GetDescription(), result.Title);
            // The model class name is the type name plus "Type", for example IE813Type.
            Assert.Equal(type + "Type", result.DocumentModel.GetType().Name);
            Assert.Equal(type + "-0001", result.DocumentModel.Header.MessageIdentifier);
            Assert.Equal(new DateTime(2025, 3, 14), result.DocumentModel.Header.DateOfPreparation);
            // Body is read through reflection, so one assertion covers every model class.
            Assert.NotNull(result.DocumentModel.GetType().GetProperty("Body").GetValue(result.DocumentModel));
        }

        [Fact]
        public void UnreadableContentGivesAFailedResultWithABlankModel()
        {
            // A lone root element can't be read, yet the result still carries the title and a
            // blank model.
            var result = new PL818ProcessManager(Pl733).GetInitialData(Encoding.UTF8.GetBytes("<PL818>"));

            Assert.False(result.IsSuccess);
            Assert.False(string.IsNullOrWhiteSpace(result.ErrorMessage));
            Assert.Equal("PL818 - Raport odbioru lub wywozu z zabezpieczeniem", result.Title);
            var model = (Logic.EAD.Models.PL818.PL818Type)result.DocumentModel;
            Assert.Null(model.Header);
            // The blank model has no Header, but its nested Body objects are created down to
            // DestinationOffice.
            Assert.NotNull(model.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.DestinationOffice);
        }

        [Fact]
        public void SavesTheDocumentInTheTraderToEadEnvelope()
        {
            var manager = new IE813ProcessManager(Pl733);
            var model = manager.GetInitialData(EadTestData.Document("IE813.xml")).DocumentModel;
            string file = TempFile(".xml");
            try
            {
                Assert.True(manager.SaveDocumentContent(model, file).IsSuccess);

                byte[] saved = File.ReadAllBytes(file);
                // The saved XML uses the t2e prefix on the TraderToEAD root element.
                Assert.Contains("<t2e:TraderToEAD ", Encoding.UTF8.GetString(saved));
                // Reading the file back through Serializer checks that the envelope holds the
                // IE813 model as its message item.
                var envelope = new Logic.EAD.Utils.Serializer().GetFromBytes<TraderToEADType>(saved);
                var document = Assert.IsType<IE813Type>(envelope.Message.Item);
                Assert.Equal("IE813-0001", document.Header.MessageIdentifier);
                // Content the model does not name is kept as read.
                Assert.Equal("2025-03-14T10:00:00", Assert.Single(document.Body.ChangeOfDestination.Attributes.Any).InnerText);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(DocumentType.IE810)]
        [InlineData(DocumentType.IE813)]
        [InlineData(DocumentType.IE819)]
        [InlineData(DocumentType.PL818)]
        [InlineData(DocumentType.PL825)]
        public void SavesAnOpenedDocumentWhole(DocumentType type)
        {
            byte[] document = EadTestData.Document(type + ".xml");
            var manager = Manager(type);
            string file = TempFile(".xml");
            try
            {
                Assert.True(manager.SaveDocumentContent(manager.GetInitialData(document).DocumentModel, file).IsSuccess);
                // Leaves lists every leaf under Body with its name, attributes and text in
                // document order. Equality therefore means that no value was lost or moved by
                // opening and saving.
                Assert.Equal(DocumentBody.Leaves(document), DocumentBody.Leaves(File.ReadAllBytes(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SavingToAnUnwritablePathGivesAFailedResult()
        {
            var manager = new IE813ProcessManager(Pl733);
            var model = manager.GetInitialData(EadTestData.Document("IE813.xml")).DocumentModel;

            // The path's parent folders don't exist, so the save fails, and the error message is
            // expected to include the path.
            var result = manager.SaveDocumentContent(model, Path.Combine(TempFile(""), "missing", "IE813.xml"));

            Assert.False(result.IsSuccess);
            Assert.Contains("missing", result.ErrorMessage);
        }

        [Fact]
        public void SavesThePdfWithTheLayoutAsTitle()
        {
            var manager = new PL825ProcessManager(Pl733);
            var model = manager.GetInitialData(EadTestData.Document("PL825.xml")).DocumentModel;
            string file = TempFile(".pdf");
            try
            {
                // The first call passes the model and the second the raw document bytes. The last
                // argument, false or true, selects which layout name appears in the PDF.
                Assert.True(manager.SavePdfDocument(model, file, false).IsSuccess);
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4));
                // The layout name appears as a PDF literal string in parentheses, found by reading
                // the whole file as ASCII.
                Assert.Contains("(PL733Lot)", Encoding.ASCII.GetString(File.ReadAllBytes(file)));

                Assert.True(manager.SavePdfDocument(EadTestData.Document("PL825.xml"), file, true).IsSuccess);
                Assert.Contains("(PL733LotWithNoCheckDigits)", Encoding.ASCII.GetString(File.ReadAllBytes(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PdfFailureCarriesTheException()
        {
            // Bytes that are not XML make the PDF step fail. The result keeps the exception and
            // reuses its message as ErrorMessage.
            var result = new PL825ProcessManager(Pl733).SavePdfDocument(Encoding.UTF8.GetBytes("no xml"), TempFile(".pdf"), false);

            Assert.False(result.IsSuccess);
            Assert.NotNull(result.Exception);
            Assert.Equal(result.Exception.Message, result.ErrorMessage);
        }

        [Fact]
        public void ValidatesCodesAgainstPl733()
        {
            var manager = new PL815ProcessManager(Pl733);
            string document = Encoding.UTF8.GetString(EadTestData.Document("PL815.xml"));

            // The unmodified PL815 test document passes.
            Assert.True(manager.Validate(Encoding.UTF8.GetBytes(document), DocumentType.PL815).IsSuccess);

            // Two codes are broken: transport mode 9, and a CN code that the dictionary doesn't
            // pair with the line's excise product E430.
            document = document.Replace("<TransportModeCode>3<", "<TransportModeCode>9<").Replace("<CnCode>27101943<", "<CnCode>22030001<");
            var result = manager.Validate(Encoding.UTF8.GetBytes(document), DocumentType.PL815);
            Assert.False(result.IsSuccess);
            // The transport mode error is expected first, then the CN code error, whose message
            // names both the CN code and the excise product.
            Assert.Equal(new[] { "TransportModeCode", "CnCode" }, result.Errors.Select(e => e.ElementName));
            Assert.Equal("Kod CN \"22030001\" nie odpowiada wyrobowi akcyzowemu \"E430\".", result.Errors[1].Message);
        }
    }
}
