namespace Logic.EAD.Models.PL809 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public class AttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dateAndTimeOfValidationOfCancellationField;
        
        private bool dateAndTimeOfValidationOfCancellationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DateAndTimeOfValidationOfCancellation {
            get {
                return this.dateAndTimeOfValidationOfCancellationField;
            }
            set {
                this.dateAndTimeOfValidationOfCancellationField = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfCancellation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfCancellationSpecified {
            get {
                return this.dateAndTimeOfValidationOfCancellationFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfCancellationFieldSpecified = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfCancellationSpecified");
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
