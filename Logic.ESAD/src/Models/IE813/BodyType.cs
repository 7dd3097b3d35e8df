/*
 * Body of an IE813 message: a single ChangeOfDestination element, first in the sequence, whose
 * replacement is announced through PropertyChanged with the property name as text. The class has
 * no Any member, so no other child element of the body is carried through serialization.
 */
namespace Logic.ESAD.Models.IE813 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {

        private ChangeOfDestinationType changeOfDestinationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeOfDestinationType ChangeOfDestination {
            get {
                return this.changeOfDestinationField;
            }
            set {
                // Only replacing the object raises the event; this class does not listen to
                // changes made inside ChangeOfDestinationType.
                this.changeOfDestinationField = value;
                this.RaisePropertyChanged("ChangeOfDestination");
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
