/*
 * Maps the PL815 message for XmlSerializer, typing the root but not the body. PL815Type places
 * Body at Order=1, and Body holds every child element as a raw XmlElement, so content survives a
 * read and write unchanged.
 */
namespace Logic.EAD.Models.PL815 {

    /// <summary>
    /// The draft of an e-AD/e-SAD (PL815).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL815", Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/", IsNullable=false)]
    public class PL815Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Body is never created automatically; it is null, and omitted from the output, until a
        /// caller or the deserializer sets it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
