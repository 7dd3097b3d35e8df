/*
 * Maps the PL705 message for XmlSerializer with a typed root and an untyped body. PL705Type
 * carries Body at Order=1, and every element inside Body is kept as a raw XmlElement, so it
 * round-trips without a typed model.
 */
namespace Logic.EAD.Models.PL705 {

    /// <summary>
    /// The request for a list of codes (PL705).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL705", Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/", IsNullable=false)]
    public class PL705Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// There is no lazy Binding wrapper, so Body stays null, and is omitted from the output,
        /// until a caller assigns one.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    public class BodyType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
