namespace Logic.EAD.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class ExciseMovementEadType : Logic.EAD.Models.BaseTypes.ExciseMovementEadTypeBase, Logic.EAD.Models.Interfaces.IExciseMovementEadType, System.ComponentModel.INotifyPropertyChanged {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;

        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
                RaisePropertyChanged("AdministrativeReferenceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                RaisePropertyChanged("SequenceNumber");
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
