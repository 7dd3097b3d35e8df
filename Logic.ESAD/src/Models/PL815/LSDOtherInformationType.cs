namespace Logic.ESAD.Models.PL815 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class LSDOtherInformationType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, Logic.Models.Interfaces.ILocalizedString, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRequired { get; set; }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator<System.String>("Value", Value, new Logic.Utils.ModelValidator() {FieldName = "Inne informacje", MinLength = 1 , MaxLength = 350, RequirementCondition = () => IsRequired});
            AddOrReplaceModelValidator<System.String>("language", language, new Logic.Utils.ModelValidator() {FieldName = "Kod języka", RequirementCondition = () => (string.IsNullOrWhiteSpace(Value) == false)});
        }

        protected override void CallPropertyChanged(string propertyName)
        {
             RaisePropertyChanged(propertyName); 
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
