/*
 * Drives the e-SAD process managers end to end: opening sample documents, saving them as XML
 * inside the TraderToEAD envelope, printing PDFs and running business validation against the PL733
 * code lists. Every manager except PLMIPS is built from the PL733 bytes. The failures tested here
 * come back as results with IsSuccess, ErrorMessage, Exception, Errors, Title and DocumentModel
 * instead of as exceptions. Each test writes into its own temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PL815;
using Logic.ESAD.Models.TraderToEAD;
using Logic.ESAD.ProcessManager;
using Logic.ESAD.ProcessManagers;
using Logic.ESAD.Utils;
using Logic.Models;
using Xunit;

namespace Logic.Tests.Esad
{
    public class ProcessManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh temporary
        /// directory.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("esad").FullName;

        /// <summary>
        /// The recursive delete removes every file the test wrote.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// The manager of a message type, built as a caller builds it.
        /// </summary>
        private static DocumentProcessManager Manager(string type)
        {
            byte[] pl733 = EsadData.Pl733;
            switch (type)
            {
                case "IE813": return new IE813ProcessManager(pl733);
                case "IE819": return new IE819ProcessManager(pl733);
                case "IE837": return new IE837ProcessManager(pl733);
                case "IE871": return new IE871ProcessManager(pl733);
                case "PL705": return new PL705ProcessManager(pl733);
                case "PL815": return new PL815ProcessManager(pl733);
                case "PL816": return new PL816ProcessManager(pl733);
                case "PL817": return new PL817ProcessManager(pl733);
                case "PL818": return new PL818ProcessManager(pl733);
                // Any other name, here only PLMIPS, gets the PLMIPS manager, which takes no
                // dictionary.
                default: return new PLMIPSProcessManager();
            }
        }

        /// <summary>
        /// Opens the sample PL815 draft through its manager, as an opened document reaches the
        /// save, PDF and validation calls.
        /// </summary>
        private static PL815Type Draft() =>
            (PL815Type)new PL815ProcessManager(EsadData.Pl733).GetInitialData(EsadData.Document("PL815.xml")).DocumentModel;

        /// <summary>
        /// Latin-1 maps each byte to one character, so markers can be searched for in the binary
        /// PDF without decoding errors.
        /// </summary>
        private static string PdfText(string path) => Encoding.Latin1.GetString(File.ReadAllBytes(path));

        [Theory]
        [InlineData("IE813", "IE813 - Zmiana miejsca przeznaczenia")]
        [InlineData("IE819", "IE819 - Ostrzeżenie lub odmowa przyjęcia e-AD/e-SAD")]
        [InlineData("IE837", "IE837 - Wyjaśnienie opóźnienia dostawy")]
        [InlineData("IE871", "IE871 - Wyjaśnienie braków lub nadwyżek")]
        [InlineData("PL705", "PL705 - Żądanie listy kodów")]
        [InlineData("PL815", "PL815LTY - Projekt e-SAD")]
        [InlineData("PL816", "PL816 - Zabezpieczenie przemieszczenia")]
        [InlineData("PL817", "PL817 - Powiadomienie o dostarczeniu")]
        [InlineData("PL818", "PL818 - Raport odbioru lub wywozu z zabezpieczeniem")]
        [InlineData("PLMIPS", "PLMIPS - Informacja o przemieszczeniu")]
        public void OpensEachDocumentTypeWithItsTitle(string type, string title)
        {
            // Each sample file is named after its type and carries the type followed by -1 as its
            // message identifier.
            var result = Manager(type).GetInitialData(EsadData.Document(type + ".xml"));

            Assert.True(result.IsSuccess, result.ErrorMessage);
            Assert.Equal(title, result.Title);
            // The model class is named after the type plus Type, while the PL815 title names
            // PL815LTY.
            Assert.Equal(type + "Type", result.DocumentModel.GetType().Name);
            Assert.Equal(type + "-1", result.DocumentModel.Header.MessageIdentifier);
        }

        [Fact]
        public void OpenedDocumentsCarryTheirContent()
        {
            var pl817 = (Logic.ESAD.Models.PL817.PL817Type)Manager("PL817").GetInitialData(EsadData.Document("PL817.xml")).DocumentModel;
            // The delivery time is compared in UTC, so the check holds in any local time zone.
            Assert.Equal(new DateTime(2025, 3, 5, 8, 0, 0, DateTimeKind.Utc),
                ((DateTime)pl817.Body.DeliveryNotificationForExciseMovement.DeliveryNotification.DateAndTimeOfDelivery).ToUniversalTime());

            var pl818 = (Logic.ESAD.Models.PL818.PL818Type)Manager("PL818").GetInitialData(EsadData.Document("PL818.xml")).DocumentModel;
            Assert.Equal("PL000000", pl818.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.DestinationOffice.ReferenceNumber);

            var pl816 = (Logic.ESAD.Models.PL816.PL816Type)Manager("PL816").GetInitialData(EsadData.Document("PL816.xml")).DocumentModel;
            Assert.Equal("25PLA1234567890ABCDE0", pl816.Body.InformationForMovementGuarantee.ExciseMovement.AdministrativeReferenceCode);

            Assert.Equal(OriginTypeCode.ORIGIN_DUTY_PAID, Draft().Body.SubmittedDraftOfEADESAD.EadEsadDraft.OriginTypeCode);

            var pl705 = (Logic.ESAD.Models.PL705.PL705Type)Manager("PL705").GetInitialData(EsadData.Document("PL705.xml")).DocumentModel;
            // The requested code lists are read through the observable collection and cast to the
            // PL705 item type.
            var codes = pl705.Body.ExternalRequest.ListOfCodesObservableCollection.Cast<Logic.ESAD.Models.PL705.ListOfCodesType>();
            Assert.Equal(new[] { Logic.ESAD.Models.PL705.RequestedListOfCodesExternal.Item1 }, codes.Select(c => c.RequestedListOfCodesCode));
        }

        [Fact]
        public void UnreadableContentGivesAFailedResultWithABlankModel()
        {
            // The start tag is cut off, yet the result still carries the title and a blank model
            // whose header is null but whose body parts exist.
            var result = Manager("IE819").GetInitialData(Encoding.UTF8.GetBytes("<IE819"));

            Assert.False(result.IsSuccess);
            Assert.False(string.IsNullOrWhiteSpace(result.ErrorMessage));
            Assert.Equal("IE819 - Ostrzeżenie lub odmowa przyjęcia e-AD/e-SAD", result.Title);
            var blank = (Logic.ESAD.Models.IE819.IE819Type)result.DocumentModel;
            Assert.Null(blank.Header);
            Assert.NotNull(blank.Body.AlertOrRejectionOfEADESAD.Attributes);
        }

        [Fact]
        public void SavesTheDocumentInTheTraderToEadEnvelope()
        {
            PL815Type draft = Draft();
            string file = Path.Combine(folder, "PL815.xml");

            var result = Manager("PL815").SaveDocumentContent(draft, file);

            Assert.True(result.IsSuccess, result.ErrorMessage);
            var serializer = new Serializer();
            // The file holds the envelope, not the bare message, and the message is found in
            // Message.Item.
            var envelope = serializer.GetFromBytes<TraderToEADType>(File.ReadAllBytes(file));
            var saved = Assert.IsType<PL815Type>(envelope.Message.Item);
            // The saved message must serialize to exactly the same bytes as the draft it came
            // from.
            Assert.Equal(serializer.GenerateBytes(typeof(PL815Type), draft), serializer.GenerateBytes(typeof(PL815Type), saved));
        }

        [Theory]
        [InlineData("IE813")]
        [InlineData("IE819")]
        [InlineData("PL817")]
        [InlineData("PL818")]
        public void SavesAnOpenedDocumentWhole(string type)
        {
            byte[] document = EsadData.Document(type + ".xml");
            string file = Path.Combine(folder, type + ".xml");

            Assert.True(Manager(type).SaveDocumentContent(Manager(type).GetInitialData(document).DocumentModel, file).IsSuccess);

            // The opened and saved files must give equal Leaves, so opening and saving loses
            // nothing that comparison covers.
            Assert.Equal(DocumentBody.Leaves(document), DocumentBody.Leaves(File.ReadAllBytes(file)));
        }

        [Fact]
        public void SavingToAnUnwritablePathGivesAFailedResult()
        {
            // The folder named missing is never created, so the write fails and the message names
            // the path.
            var result = Manager("PL815").SaveDocumentContent(Draft(), Path.Combine(folder, "missing", "PL815.xml"));

            Assert.False(result.IsSuccess);
            Assert.Contains("missing", result.ErrorMessage);
        }

        [Fact]
        public void SavesAPdfInTheJournalLayout()
        {
            string file = Path.Combine(folder, "PL815.pdf");

            // false selects the normal journal layout, so the PDF must name PrintEsadJournal and
            // not the emergency variant.
            var result = Manager("PL815").SavePdfDocument(Draft(), file, false);

            Assert.True(result.IsSuccess);
            Assert.StartsWith("%PDF", PdfText(file));
            Assert.Contains("PrintEsadJournal", PdfText(file));
            Assert.DoesNotContain("InEmergencyMode", PdfText(file));
        }

        [Fact]
        public void SavesAPdfFromBytesInEmergencyMode()
        {
            string file = Path.Combine(folder, "IE813.pdf");

            // This overload takes raw bytes, and true selects the emergency layout.
            var result = Manager("IE813").SavePdfDocument(EsadData.Document("IE813.xml"), file, true);

            Assert.True(result.IsSuccess);
            Assert.Contains("PrintEsadJournalInEmergencyMode", PdfText(file));
        }

        [Fact]
        public void PdfFailureCarriesTheException()
        {
            // Bytes that are not XML fail, the exception is kept in the result and no file is left
            // behind.
            var result = Manager("IE813").SavePdfDocument(Encoding.UTF8.GetBytes("nie XML"), Path.Combine(folder, "x.pdf"), false);

            Assert.False(result.IsSuccess);
            Assert.NotNull(result.Exception);
            Assert.False(File.Exists(Path.Combine(folder, "x.pdf")));
        }

        [Fact]
        public void DraftWithKnownCodesPassesBusinessValidation()
        {
            // The PL815 draft is validated as type PL815LTY.
            var result = Manager("PL815").Validate(EsadData.Document("PL815.xml"), DocumentType.PL815LTY);

            Assert.True(result.IsSuccess, result.ErrorMessage);
            Assert.Empty(result.Errors);
        }

        [Fact]
        public void UnknownCodeIsABusinessValidationError()
        {
            // Swapping the package kind BO for ZZ must give exactly one error, naming the element
            // and the value.
            byte[] content = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(EsadData.Document("PL815.xml"))
                .Replace("<KindOfPackages>BO<", "<KindOfPackages>ZZ<"));

            var result = Manager("PL815").Validate(content, DocumentType.PL815LTY);

            Assert.False(result.IsSuccess);
            var error = Assert.Single(result.Errors);
            Assert.Equal("KindOfPackages", error.ElementName);
            Assert.Equal("ZZ", error.Value);
        }

        [Fact]
        public void DelayExplanationCodeIsCheckedAgainstPl733()
        {
            byte[] known = EsadData.Document("IE837.xml");
            // Explanation code 1 passes and code 9 fails; Single requires exactly one error, which
            // names the element and the value.
            byte[] unknown = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(known).Replace("<ExplanationCode>1<", "<ExplanationCode>9<"));

            Assert.True(Manager("IE837").Validate(known, DocumentType.IE837).IsSuccess);
            var error = Assert.Single(Manager("IE837").Validate(unknown, DocumentType.IE837).Errors);
            Assert.Equal("ExplanationCode", error.ElementName);
            Assert.Equal("9", error.Value);
        }
    }
}
