/*
 * Change-of-destination content of IE813: the Attributes element is mapped to a typed object, and
 * every child element after it is kept raw in Any. Any carries Order 1 because XmlSerializer
 * requires Order on every element member once one member uses it.
 */
namespace Logic.ESAD.Models.IE813 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public class ChangeOfDestinationType : System.ComponentModel.INotifyPropertyChanged {

        private AttributesType attributesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                // Setting Attributes raises PropertyChanged; assigning Any raises nothing, as it
                // is a plain auto-property.
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement[] Any { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
