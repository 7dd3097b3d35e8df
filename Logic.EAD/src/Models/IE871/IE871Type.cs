/*
 * Maps the IE871 message for XmlSerializer and types only its outer shell. IE871Type carries a
 * Body, and Body keeps all of its content as raw XmlElement instances. There is no lazy Binding
 * wrapper, and Body raises no change events itself.
 */
namespace Logic.EAD.Models.IE871 {

    /// <summary>
    /// The explanation on reason for shortage (IE871).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE871", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13", IsNullable=false)]
    public class IE871Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Stays null until a caller assigns one or XML supplies one; when null, no Body element is
        /// written.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
