using Gallatro.Emcs.Common.FOPTransforms;
using Stubs.PdfRenderer;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Logic.Utils
{
    /// <summary>
    /// Prints a message in a layout. The XSL-FO renderer is replaced by the plain stand-in
    /// (stubs/PdfRenderer): the layout's name as the title, then one "Name: value" line per
    /// element that holds text.
    /// </summary>
    public class PdfGenerator<T>
    {
        /// <summary>
        /// Content that is not XML throws; the callers turn it into a failed result.
        /// </summary>
        public Stream GeneratePdf(byte[] messageContent, DocumentXslEnum layout)
        {
            XDocument document;
            using (var stream = new MemoryStream(messageContent))
            {
                document = XDocument.Load(stream);
            }

            var lines = document.Root.DescendantsAndSelf()
                .Where(e => !e.HasElements && e.Value.Trim().Length != 0)
                .Select(e => new KeyValuePair<string, string>(e.Name.LocalName, e.Value.Trim()))
                .ToList();

            return FoRenderer.Render(layout.ToString(), lines);
        }
    }
}
