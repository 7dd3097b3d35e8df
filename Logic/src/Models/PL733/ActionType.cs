namespace Logic.Models.PL733 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class ActionType : object, Logic.Models.Interfaces.IActionType, System.ComponentModel.INotifyPropertyChanged {
        
        private Logic.Models.ModificationType operationField;
        
        private System.DateTime activationDateField;
        
        private string actionIdentifierField;
        
        private string responsibleDataManagerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Logic.Models.ModificationType Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime ActivationDate {
            get {
                return this.activationDateField;
            }
            set {
                this.activationDateField = value;
                this.RaisePropertyChanged("ActivationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ActionIdentifier {
            get {
                return this.actionIdentifierField;
            }
            set {
                this.actionIdentifierField = value;
                this.RaisePropertyChanged("ActionIdentifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ResponsibleDataManager {
            get {
                return this.responsibleDataManagerField;
            }
            set {
                this.responsibleDataManagerField = value;
                this.RaisePropertyChanged("ResponsibleDataManager");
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
