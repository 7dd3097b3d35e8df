using Logic.Models.Extensions.Validations;
using Logic.Utils;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.IE837
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public class AttributesType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string submitterIdentificationField;
        
        private Logic.Models.SubmitterType submitterTypeField;
        
        private string explanationCodeField;
        
        private LSDComplementaryInformationType complementaryInformationField;
        
        private Logic.Models.MessageRoleCode messageRoleField;
        
        private System.DateTime dateAndTimeOfValidationOfExplanationOnDelayField;
        
        private bool dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified;

        [XmlElementAttribute(DataType="token", Order=0)]
        public string SubmitterIdentification {
            get {
                return this.submitterIdentificationField;
            }
            set {
                this.submitterIdentificationField = value;
                this.RaisePropertyChanged("SubmitterIdentification");
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public Logic.Models.SubmitterType SubmitterType {
            get {
                return this.submitterTypeField;
            }
            set {
                this.submitterTypeField = value;
                this.RaisePropertyChanged("SubmitterType");
            }
        }
        
        [XmlElementAttribute(DataType="token", Order=2)]
        public string ExplanationCode {
            get {
                return this.explanationCodeField;
            }
            set {
                this.explanationCodeField = value;
                this.RaisePropertyChanged("ExplanationCode");
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public Logic.Models.MessageRoleCode MessageRole {
            get {
                return this.messageRoleField;
            }
            set {
                this.messageRoleField = value;
                this.RaisePropertyChanged("MessageRole");
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public System.DateTime DateAndTimeOfValidationOfExplanationOnDelay {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnDelayField;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnDelayField = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfExplanationOnDelay");
            }
        }
        
        [XmlIgnoreAttribute]
        public bool DateAndTimeOfValidationOfExplanationOnDelaySpecified {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfExplanationOnDelaySpecified");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            this.AddOrReplaceModelValidator(nameof(SubmitterIdentification), this.SubmitterIdentification, new ModelValidator() {
                FieldName = "Identyfikacja podmiotu składającego",
                TotalLength = 13,
                IsRequired = true,
            });
            this.AddOrReplaceModelValidator(nameof(ExplanationCode), this.ExplanationCode, new ModelValidator() {
                FieldName = "Kod przyczyny opóźnienia",
                IsRequired = true,
            });
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void CallPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
