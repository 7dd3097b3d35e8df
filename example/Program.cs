/*
 * Command-line driver that takes a part name, a PL733 dictionary file and a document file. It
 * picks a process manager by the document's root element name and hands it to the generic Run. Run
 * reads the document, then either only prints it or also runs business validation, schema
 * validation and the access check before writing the enveloped XML and the PDF. Exit code 0 means
 * success, 1 means a read or save failure, and 2 means wrong arguments.
 */
using Logic.Interfaces;
using Logic.Models;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ead = Logic.EAD.ProcessManagers;
using Esad = Logic.ESAD.ProcessManagers;

namespace Example
{
    /// <summary>
    /// Uses the library the way a caller does: builds the part's process manager for the document's
    /// message with the PL733 content, prints the page title, the business and syntactic
    /// validation and the access decision, and writes the enveloped XML and the PDF beside the
    /// input. A print-only document is only opened and written as a PDF.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Keys are root element local names. Each factory receives the PL733 bytes, except PLMIPS,
        /// which ignores them.
        /// </summary>
        private static readonly Dictionary<string, Func<byte[], Ead.DocumentProcessManager>> EadManagers = new Dictionary<string, Func<byte[], Ead.DocumentProcessManager>>
        {
            { "IE810", d => new Ead.IE810ProcessManager(d) },
            { "IE813", d => new Ead.IE813ProcessManager(d) },
            { "IE819", d => new Ead.IE819ProcessManager(d) },
            { "IE837", d => new Ead.IE837ProcessManager(d) },
            { "IE871", d => new Ead.IE871ProcessManager(d) },
            { "PL705", d => new Ead.PL705ProcessManager(d) },
            { "PL809", d => new Ead.PL809ProcessManager(d) },
            { "PL812", d => new Ead.PL812ProcessManager(d) },
            { "PL814", d => new Ead.PL814ProcessManager(d) },
            { "PL815", d => new Ead.PL815ProcessManager(d) },
            { "PL817", d => new Ead.PL817ProcessManager(d) },
            { "PL818", d => new Logic.EAD.ProcessManager.PL818ProcessManager(d) },
            { "PL825", d => new Ead.PL825ProcessManager(d) },
            { "PLMIPS", d => new Ead.PLMIPSProcessManager() },
        };

        /// <summary>
        /// IE810, PL809, PL812, PL814 and PL825 have e-AD managers only, and PL816 has an e-SAD
        /// manager only.
        /// </summary>
        private static readonly Dictionary<string, Func<byte[], Esad.DocumentProcessManager>> EsadManagers = new Dictionary<string, Func<byte[], Esad.DocumentProcessManager>>
        {
            { "IE813", d => new Esad.IE813ProcessManager(d) },
            { "IE819", d => new Esad.IE819ProcessManager(d) },
            { "IE837", d => new Esad.IE837ProcessManager(d) },
            { "IE871", d => new Esad.IE871ProcessManager(d) },
            { "PL705", d => new Esad.PL705ProcessManager(d) },
            { "PL815", d => new Esad.PL815ProcessManager(d) },
            { "PL816", d => new Esad.PL816ProcessManager(d) },
            { "PL817", d => new Esad.PL817ProcessManager(d) },
            { "PL818", d => new Logic.ESAD.ProcessManager.PL818ProcessManager(d) },
            { "PLMIPS", d => new Esad.PLMIPSProcessManager() },
        };

        public static int Main(string[] args)
        {
            if (args.Length != 3 || (args[0] != "ead" && args[0] != "esad"))
            {
                Console.Error.WriteLine("Użycie: dotnet run --project example -- ead|esad <PL733.xml> <dokument.xml>");
                return 2;
            }

            byte[] pl733 = File.ReadAllBytes(args[1]);
            byte[] content = File.ReadAllBytes(args[2]);
            string root;
            try
            {
                // Only the local name counts, so a namespaced root still matches. Content that is
                // not XML ends here with code 1.
                root = XDocument.Load(new MemoryStream(content)).Root.Name.LocalName;
            }
            catch (XmlException ex)
            {
                Console.WriteLine("Błąd odczytu: " + ex.Message);
                return 1;
            }

            // This check limits Enum.Parse below to names listed in the chosen map.
            if (args[0] == "ead" ? !EadManagers.ContainsKey(root) : !EsadManagers.ContainsKey(root))
            {
                Console.WriteLine("Błąd odczytu: brak obsługi komunikatu " + root + " w części " + args[0]);
                return 1;
            }

            // This builds the output base: the input's full folder plus its name without
            // extension. For example, docs/a.xml gives <full path>/docs/a, to which .envelope.xml
            // and .pdf are appended.
            string output = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[2])), Path.GetFileNameWithoutExtension(args[2]));

            if (args[0] == "ead")
            {
                var type = Enum.Parse<Common.EAD.Enums.DocumentType>(root);
                // The factory is given the dictionary bytes, and the document content goes to Run
                // separately.
                return Run(EadManagers[root](pl733), type, type.IsPrintOnly(), content, output,
                    new Logic.EAD.Utils.XsdValidatorHelper(), new Logic.EAD.Utils.MessageAccessResolver().ResolveMessageAccess);
            }
            else
            {
                var type = Enum.Parse<Common.ESAD.Enums.DocumentType>(root);
                return Run(EsadManagers[root](pl733), type, type.IsPrintOnly(), content, output,
                    new Logic.ESAD.Utils.XsdValidatorHelper(), new Logic.ESAD.Utils.MessageAccessResolver().ResolveMessageAccess);
            }
        }

        private static int Run<T, H>(IDocumentProcessManager<T, H> manager, T type, bool printOnly, byte[] content, string output,
            ISyntacticValidator<T> syntacticValidator, Func<byte[], T, bool> resolveAccess)
            where T : Enum
            where H : BaseHeaderType
        {
            // The title is printed even when reading fails.
            var initial = manager.GetInitialData(content);
            Console.WriteLine(initial.Title);
            if (!initial.IsSuccess)
            {
                Console.WriteLine("Błąd odczytu: " + initial.ErrorMessage);
                return 1;
            }

            // A print-only document skips validation, the access check and the XML save.
            if (printOnly)
                return SavePdf(manager, initial.DocumentModel, output) ? 0 : 1;

            // The validation and access results are only printed. None of them affects the exit
            // code.
            var business = manager.Validate(content, type);
            Console.WriteLine("Walidacja biznesowa: " + (business.IsSuccess ? "bez błędów" : string.Join(Environment.NewLine, business.Errors.Select(e => e.Message))));

            var syntactic = syntacticValidator.Validate(content, type);
            Console.WriteLine("Walidacja składniowa: " + (syntactic.IsSuccess ? "zgodny ze schematem" : syntactic.ErrorMessage));

            Console.WriteLine("Dostęp do komunikatu: " + (resolveAccess(content, type) ? "przyznany" : "odmówiony"));

            // The envelope is written from the model read at the start, not from the raw input
            // bytes.
            var xml = manager.SaveDocumentContent(initial.DocumentModel, output + ".envelope.xml");
            Console.WriteLine(xml.IsSuccess ? "Zapisano " + output + ".envelope.xml" : "Błąd zapisu XML: " + xml.ErrorMessage);

            // SavePdf is evaluated first, so the PDF is attempted even after a failed XML save.
            // Either failure gives 1.
            return SavePdf(manager, initial.DocumentModel, output) && xml.IsSuccess ? 0 : 1;
        }

        private static bool SavePdf<T, H>(IDocumentProcessManager<T, H> manager, IBaseDocumentType<H> model, string output)
            where T : Enum
            where H : BaseHeaderType
        {
            var pdf = manager.SavePdfDocument(model, output + ".pdf", false);
            Console.WriteLine(pdf.IsSuccess ? "Zapisano " + output + ".pdf" : "Błąd zapisu PDF: " + pdf.ErrorMessage);
            return pdf.IsSuccess;
        }
    }
}
