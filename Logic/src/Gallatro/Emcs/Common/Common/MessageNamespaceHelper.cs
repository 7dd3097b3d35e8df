using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// The current namespace of each message and envelope, and the prefixes written with them.
    /// </summary>
    public static class MessageNamespaceHelper
    {
        private const string PlNamespaceFormat = "http://www.mf.gov.pl/schematy/EAD/{0}/2025/02/";
        private const string IeNamespaceFormat = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:{0}:V3.13";

        /// <summary>
        /// The message's prefix (its name in lower case) and namespace URI.
        /// </summary>
        public static XmlQualifiedName GetCurrentNamespaceByType(MessageType messageType)
        {
            string name = messageType.ToString();
            string format = name.StartsWith("IE") ? IeNamespaceFormat : PlNamespaceFormat;
            return new XmlQualifiedName(name.ToLowerInvariant(), string.Format(format, name));
        }

        public static XmlSerializerNamespaces GetCurrentNamespacesForDeserializationByType(MessageType messageType)
        {
            return WithTypeNamespaces(GetCurrentNamespaceByType(messageType));
        }

        public static XmlSerializerNamespaces GetCurrentNamespacesForDeserializationByType(EnvelopeMessageType envelopeMessageType)
        {
            return WithTypeNamespaces(new XmlQualifiedName(envelopeMessageType.ToString().ToLowerInvariant(), string.Format(PlNamespaceFormat, "TraderToEAD")));
        }

        /// <summary>
        /// The given namespace with the shared type namespaces the models use (TMS, TCL, PLTYPES).
        /// </summary>
        private static XmlSerializerNamespaces WithTypeNamespaces(XmlQualifiedName messageNamespace)
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(messageNamespace.Name, messageNamespace.Namespace);
            namespaces.Add("tms", string.Format(IeNamespaceFormat, "TMS"));
            namespaces.Add("tcl", string.Format(IeNamespaceFormat, "TCL"));
            namespaces.Add("pltypes", string.Format(PlNamespaceFormat, "PLTYPES"));
            return namespaces;
        }
    }
}
