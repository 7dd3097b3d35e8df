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
    public class AttributesType : System.ComponentModel.INotifyPropertyChanged {
        
        private Logic.Models.SubmitterType submitterTypeField;
        
        private System.DateTime dateAndTimeOfValidationOfExplanationOnShortageField;
        
        private bool dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified;
        
        [XmlElementAttribute(Order=0)]
        public Logic.Models.SubmitterType SubmitterType {
            get {
                return this.submitterTypeField;
            }
            set {
                this.submitterTypeField = value;
                this.RaisePropertyChanged("SubmitterType");
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public System.DateTime DateAndTimeOfValidationOfExplanationOnShortage {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnShortageField;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnShortageField = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfExplanationOnShortage");
            }
        }
        
        [XmlIgnoreAttribute]
        public bool DateAndTimeOfValidationOfExplanationOnShortageSpecified {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified = value;
                this.RaisePropertyChanged("DateAndTimeOfValidationOfExplanationOnShortageSpecified");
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
