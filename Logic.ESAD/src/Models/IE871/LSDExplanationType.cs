using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.IE871
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public class LSDExplanationType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, Logic.Models.Interfaces.ILocalizedString, System.ComponentModel.INotifyPropertyChanged {
        
        private string languageField;
        
        private string valueField;
        
        [XmlIgnoreAttribute]
        public bool IsRequired {get; set;}

        protected override void InitiatePropertyValidatorDictionary()
        {
            this.AddOrReplaceModelValidator(nameof(this.Value), this.Value, new Logic.Utils.ModelValidator()
            {
                FieldName = "Dodatkowe informacje",
                MinLength = 1,
                MaxLength = 350,
                RequirementCondition = () => this.IsRequired,
            });
            this.AddOrReplaceModelValidator(nameof(this.language), this.language, new Logic.Utils.ModelValidator()
            {
                FieldName = "Kod języka",
                RequirementCondition = () => !string.IsNullOrWhiteSpace(this.Value)
            });
        }

        protected override void CallPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);

        [XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }
        
        [XmlTextAttribute(DataType="token")]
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
