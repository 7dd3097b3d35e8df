using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Logic.Tests
{
    internal static class DocumentBody
    {
        /// <summary>
        /// The leaf elements of a message's Body in document order, each with its attributes and text.
        /// </summary>
        public static string[] Leaves(byte[] xml) =>
            XDocument.Load(new MemoryStream(xml)).Descendants().First(e => e.Name.LocalName == "Body")
                .Descendants().Where(e => !e.HasElements)
                .Select(e => e.Name.LocalName + string.Concat(e.Attributes().Where(a => !a.IsNamespaceDeclaration)) + "=" + e.Value)
                .ToArray();
    }
}
