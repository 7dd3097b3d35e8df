// STAND-IN: this project replaces the XSL-FO/PDF renderer that Logic.Utils.PdfGenerator used
// with the document layouts (DocumentXslEnum). That renderer is not rebuilt. This stand-in
// writes a plain PDF through PDFsharp: the title, then one "Name: value" line per item, on as
// many A4 pages as needed, in DejaVu Sans (the fonts-dejavu-core files of the machine).
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.IO;

namespace Stubs.PdfRenderer
{
    public static class FoRenderer
    {
        private const string FontFamily = "DejaVu Sans";
        private const double Margin = 40;
        private const double LineHeight = 14;
        private static readonly object fontLock = new object();

        /// <summary>
        /// Returns the PDF in a memory stream positioned at its start.
        /// </summary>
        public static Stream Render(string title, IEnumerable<KeyValuePair<string, string>> lines)
        {
            EnsureFontResolver();

            var document = new PdfDocument();
            document.Info.Title = title;
            var titleFont = new XFont(FontFamily, 14, XFontStyleEx.Bold);
            var font = new XFont(FontFamily, 9, XFontStyleEx.Regular);

            PdfPage page = null;
            XGraphics graphics = null;
            double y = 0;

            // Starts a page when none is open or the next line would pass the bottom margin.
            void NextLine(string text, XFont lineFont)
            {
                if (graphics == null || y + LineHeight > page.Height.Point - Margin)
                {
                    graphics?.Dispose();
                    page = document.AddPage();
                    graphics = XGraphics.FromPdfPage(page);
                    y = Margin;
                }
                graphics.DrawString(text, lineFont, XBrushes.Black, new XRect(Margin, y, page.Width.Point - 2 * Margin, LineHeight), XStringFormats.TopLeft);
                y += LineHeight;
            }

            NextLine(title, titleFont);
            y += LineHeight / 2;
            foreach (var line in lines)
                NextLine(line.Key + ": " + line.Value, font);
            graphics.Dispose();

            var stream = new MemoryStream();
            document.Save(stream, false);
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        private static void EnsureFontResolver()
        {
            lock (fontLock)
            {
                if (!(GlobalFontSettings.FontResolver is DejaVuFontResolver))
                    GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
        }

        /// <summary>
        /// Every family resolves to DejaVu Sans (bold to DejaVu Sans Bold), read from the
        /// machine's font folder.
        /// </summary>
        private class DejaVuFontResolver : IFontResolver
        {
            private const string FontFolder = "/usr/share/fonts/truetype/dejavu";

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Path.Combine(FontFolder, faceName + ".ttf"));
            }
        }
    }
}
