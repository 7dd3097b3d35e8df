using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Logic.Models.Interfaces;
using Logic.ESAD.Models.BaseTypes;
using Logic.ESAD.Models.Interfaces;


namespace Logic.ESAD.Models.IE837
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public class ExciseMovementType : Logic.ESAD.Models.BaseTypes.ExciseMovementEadTypeBase, Logic.ESAD.Models.Interfaces.IExciseMovementEadType, System.ComponentModel.INotifyPropertyChanged {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;

        [XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
                this.RaisePropertyChanged("AdministrativeReferenceCode");
            }
        }
        
        [XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }

        protected override void CallPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
