/*
 * Holds the body of the PL809 message: a single cancellation section, exposed both as the
 * serialized property and as an XmlIgnore'd Binding wrapper. The wrapper creates and stores an
 * empty section on first read, so data binding can fill nested fields. Every assignment raises
 * PropertyChanged.
 */
namespace Logic.EAD.Models.PL809 {

    /// <summary>
    /// The body of the cancellation of a draft of delivery (PL809).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        private CancellationOfDraftOfDeliveryType cancellationOfDraftOfDeliveryField;

        /// <summary>
        /// Once the getter has created the section it is non-null, so the serializer writes it even
        /// if it is left empty. Setting through the wrapper raises "CancellationOfDraftOfDelivery"
        /// and then the binding name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CancellationOfDraftOfDeliveryType CancellationOfDraftOfDeliveryBinding {
            get {
                if (this.CancellationOfDraftOfDelivery == null) {
                    this.CancellationOfDraftOfDelivery = new CancellationOfDraftOfDeliveryType();
                }
                return this.CancellationOfDraftOfDelivery;
            }
            set {
                this.CancellationOfDraftOfDelivery = value;
                this.RaisePropertyChanged("CancellationOfDraftOfDeliveryBinding");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CancellationOfDraftOfDeliveryType CancellationOfDraftOfDelivery {
            get {
                return this.cancellationOfDraftOfDeliveryField;
            }
            set {
                this.cancellationOfDraftOfDeliveryField = value;
                this.RaisePropertyChanged("CancellationOfDraftOfDelivery");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reading the event into a local first prevents a NullReferenceException if the last
        /// handler detaches between the check and the invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
