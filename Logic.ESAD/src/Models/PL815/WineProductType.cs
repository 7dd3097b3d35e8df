/*
 * Wine product data in the PL815 namespace, holding one OtherInformation element; replacing it
 * raises PropertyChanged with the property name as text.
 */
namespace Logic.ESAD.Models.PL815 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class WineProductType : System.ComponentModel.INotifyPropertyChanged {

        private LSDOtherInformationType otherInformationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LSDOtherInformationType OtherInformation {
            get {
                return this.otherInformationField;
            }
            set {
                // Edits inside the held LSDOtherInformationType are not seen here; only a new
                // assignment notifies listeners of this class.
                this.otherInformationField = value;
                this.RaisePropertyChanged("OtherInformation");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copying to a local first means a handler removed after the null check cannot leave a
            // null delegate to call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
