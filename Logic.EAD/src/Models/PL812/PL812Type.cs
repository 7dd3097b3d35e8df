/*
 * Maps the PL812 message for XmlSerializer: the root is typed and the body is not. PL812Type holds
 * Body at Order=1, and Body stores every child element as a raw XmlElement, so content passes
 * through reading and writing unchanged.
 */
namespace Logic.EAD.Models.PL812 {

    /// <summary>
    /// The draft of a report of receipt (PL812).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL812", Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/", IsNullable=false)]
    public class PL812Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Body has no lazily creating wrapper; it is null, and not written, until it is assigned
        /// or read from XML.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    public class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
