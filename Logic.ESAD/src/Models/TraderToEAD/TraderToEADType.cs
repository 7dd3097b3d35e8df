/*
 * Forms the TraderToEAD root element, which wraps one message and its XML signature for
 * XmlSerializer and for code using the IEnvelope contract. Message is written first and Signature
 * second. Each setter stores the value and raises PropertyChanged with its property name.
 */
namespace Logic.ESAD.Models.TraderToEAD {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("TraderToEAD", Namespace="http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/", IsNullable=false)]
    public class TraderToEADType : Logic.Interfaces.IEnvelope, System.ComponentModel.INotifyPropertyChanged {

        private MessageType messageField;

        private Logic.Models.XadES.SignatureType signatureField;

        /// <summary>
        /// Message stays in the TraderToEAD namespace; its Item decides which inner message element
        /// appears inside it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageType Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }

        /// <summary>
        /// Only the Signature element sits in the XML-DSig namespace; a null Signature writes no
        /// element, so an unsigned envelope holds Message alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=1)]
        public Logic.Models.XadES.SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("Signature");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
