using System.Xml;
using System.Xml.Serialization;

namespace Logic.Models.XadES
{
    /// <summary>
    /// The XML-DSig Signature element. Its content is not read, only kept as it is, so a signed
    /// envelope is written back unchanged.
    /// </summary>
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        /// <summary>
        /// The child elements (SignedInfo, SignatureValue, KeyInfo, Object).
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// The attributes, e.g. Id.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
    }
}
