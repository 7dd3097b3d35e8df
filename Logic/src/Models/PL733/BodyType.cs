/*
 * Models the PL733 message body, which holds only the ExternalListOfCodes element; setting that
 * element raises PropertyChanged so listeners learn of the new list.
 */
namespace Logic.Models.PL733
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class BodyType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A null value leaves the body empty, since XmlSerializer by default writes no element for
        /// a null reference.
        /// </summary>
        private ExternalListOfCodesType externalListOfCodesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExternalListOfCodesType ExternalListOfCodes {
            get {
                return this.externalListOfCodesField;
            }
            set {
                // There is no equality check, so assigning the same list again still raises the
                // event.
                this.externalListOfCodesField = value;
                this.RaisePropertyChanged("ExternalListOfCodes");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy makes the null check and the call use the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
