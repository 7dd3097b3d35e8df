/*
 * Body of an IE819 message, holding one AlertOrRejectionOfEADESAD element.
 * AlertOrRejectionOfEADBinding is an XML-ignored wrapper that creates the element on first read,
 * so bound code can reach its members without a null check.
 */
namespace Logic.ESAD.Models.IE819 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AlertOrRejectionOfEADESADType AlertOrRejectionOfEADBinding {
            get {
                // Chaining both wrappers: reading AlertOrRejectionOfEADBinding.AttributesBinding
                // on a fresh body creates an AlertOrRejectionOfEADESADType, then an
                // AttributesType. It raises AlertOrRejectionOfEADESAD and Attributes notifications
                // on their owning objects.
                if ((this.AlertOrRejectionOfEADESAD == null)) {
                    this.AlertOrRejectionOfEADESAD = new AlertOrRejectionOfEADESADType();
                }
                return this.AlertOrRejectionOfEADESAD;
            }
            set {
                // The setter goes through AlertOrRejectionOfEADESAD, so two notifications follow:
                // that property's name, then this wrapper's.
                this.AlertOrRejectionOfEADESAD = value;
                this.RaisePropertyChanged("AlertOrRejectionOfEADBinding");
            }
        }

        private AlertOrRejectionOfEADESADType alertOrRejectionOfEADESADField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlertOrRejectionOfEADESADType AlertOrRejectionOfEADESAD {
            get {
                return this.alertOrRejectionOfEADESADField;
            }
            set {
                this.alertOrRejectionOfEADESADField = value;
                this.RaisePropertyChanged("AlertOrRejectionOfEADESAD");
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
