namespace Logic.ESAD.Models.PL815 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class ImportSadType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string importSadNumberField;
        
        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator<System.String>("ImportSadNumber", ImportSadNumber, new Logic.Utils.ModelValidator() {FieldName = "Numer dokumentu SAD przywozu", IsRequired = true, MinLength = 1 , MaxLength = 21});
        }

        protected override void CallPropertyChanged(string propertyName)
        {
             RaisePropertyChanged(propertyName); 
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string ImportSadNumber {
            get {
                return this.importSadNumberField;
            }
            set {
                this.importSadNumberField = value;
                this.RaisePropertyChanged("ImportSadNumber");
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
