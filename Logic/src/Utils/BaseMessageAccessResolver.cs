using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Logic.Utils
{
    /// <summary>
    /// Reads the values an access decision rests on. Elements are matched by local name, so a
    /// document's namespaces do not matter.
    /// </summary>
    public abstract class BaseMessageAccessResolver
    {
        protected XDocument GetXmlDoc(byte[] content)
        {
            using (var stream = new MemoryStream(content))
            {
                return XDocument.Load(stream);
            }
        }

        /// <summary>
        /// The text at an absolute path of element names, such as "/PL815/Body/…", starting at the
        /// root; null when no element is there.
        /// </summary>
        protected string GetPathValue(XDocument doc, string path)
        {
            var names = path.Split('/').Where(n => n.Length > 0).ToArray();
            var element = doc.Root;
            if (element == null || names.Length == 0 || element.Name.LocalName != names[0])
                return null;

            foreach (var name in names.Skip(1))
            {
                element = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                if (element == null)
                    return null;
            }
            return element.Value;
        }

        /// <summary>
        /// The text of the first element of that local name anywhere in the document; null when
        /// there is none.
        /// </summary>
        protected string GetNodeValue(XDocument doc, string name)
        {
            return doc.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }
    }
}
