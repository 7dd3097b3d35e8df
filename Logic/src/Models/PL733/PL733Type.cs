/*
 * Root object of a PL733 XML document. XmlSerializer maps the PL733 element in the schema
 * namespace to this class, reading Header first and Body second as their Order values require.
 * Each setter stores the value and then raises PropertyChanged with the property's name.
 */
namespace Logic.Models.PL733
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL733", Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/", IsNullable=false)]
    public class PL733Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Typed as the shared Logic.Models.BaseHeaderType, not as a type in the PL733 namespace.
        /// </summary>
        private Logic.Models.BaseHeaderType headerField;

        /// <summary>
        /// The message content, written as the second child of the root element.
        /// </summary>
        private BodyType bodyField;

        /// <summary>
        /// Read so that a file with a header reaches its Body; nothing else uses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Logic.Models.BaseHeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                // Assigning a new Body object raises the event only for Body, not for changes
                // inside it.
                this.RaisePropertyChanged("Body");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is read once into a local, so a concurrent unsubscribe cannot null it
            // between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
