/*
 * Maps the IE837 message for XmlSerializer with only its outer shell typed. IE837Type holds a
 * Body, and everything inside Body is kept as raw XmlElement instances. Body has no lazy Binding
 * wrapper and raises no change events of its own.
 */
namespace Logic.EAD.Models.IE837 {

    /// <summary>
    /// The explanation on delay for delivery (IE837).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE837", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13", IsNullable=false)]
    public class IE837Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Null until assigned or read from XML; a null Body is left out of the written output.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
