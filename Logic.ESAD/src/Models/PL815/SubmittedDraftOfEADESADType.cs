/*
 * Root content of the PL815 submitted draft, holding five ordered elements: Attributes,
 * DocumentCertificate entries, MovementGuarantee, BodyEadEsad product lines and EadEsadDraft.
 * Every setter stores the value and raises PropertyChanged with the property's name. The class
 * does not watch the objects or arrays it holds.
 */
namespace Logic.ESAD.Models.PL815 {

    /// <summary>
    /// The submitted e-SAD draft: its attributes, documents, guarantee, product lines and the
    /// draft data (EadEsadDraft, whose OriginTypeCode the access check reads).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class SubmittedDraftOfEADESADType : System.ComponentModel.INotifyPropertyChanged {

        private AttributesType attributesField;

        /// <summary>
        /// An array with an XmlElement name: each item is written as its own DocumentCertificate
        /// element, side by side with no wrapping element, and a null array writes none.
        /// </summary>
        private DocumentCertificateType[] documentCertificateField;

        private MovementGuaranteeType movementGuaranteeField;

        /// <summary>
        /// Same flat layout for product lines: three items give three BodyEadEsad elements in array
        /// order, between MovementGuarantee and EadEsadDraft.
        /// </summary>
        private FullBodyEadEsadType[] bodyEadEsadField;

        private EadEsadDraftType eadEsadDraftField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentCertificate", Order=1)]
        public DocumentCertificateType[] DocumentCertificate {
            get {
                return this.documentCertificateField;
            }
            set {
                // Only assigning a new array raises the event; writing into an existing array,
                // e.g. DocumentCertificate[0] = x, changes the content without any notification.
                this.documentCertificateField = value;
                this.RaisePropertyChanged("DocumentCertificate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MovementGuaranteeType MovementGuarantee {
            get {
                return this.movementGuaranteeField;
            }
            set {
                this.movementGuaranteeField = value;
                this.RaisePropertyChanged("MovementGuarantee");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEadEsad", Order=3)]
        public FullBodyEadEsadType[] BodyEadEsad {
            get {
                return this.bodyEadEsadField;
            }
            set {
                this.bodyEadEsadField = value;
                this.RaisePropertyChanged("BodyEadEsad");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EadEsadDraftType EadEsadDraft {
            get {
                return this.eadEsadDraftField;
            }
            set {
                // EadEsadDraft is the last element (Order 4), so it follows all product lines in
                // the XML.
                this.eadEsadDraftField = value;
                this.RaisePropertyChanged("EadEsadDraft");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Copying to a local first means a handler removed after the null check cannot leave a
            // null delegate to call.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
