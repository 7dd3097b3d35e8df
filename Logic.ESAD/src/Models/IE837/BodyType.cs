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
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        
        private ExplanationOnDelayForDeliveryType explanationOnDelayForDeliveryField;

        [XmlIgnoreAttribute]
        public ExplanationOnDelayForDeliveryType ExplanationOnDelayForDeliveryBinding
        {
            get
            {
                if(this.ExplanationOnDelayForDelivery == null)
                {
                    this.ExplanationOnDelayForDelivery = new ExplanationOnDelayForDeliveryType();
                }
                return this.ExplanationOnDelayForDelivery;
            }
            set
            {
                this.ExplanationOnDelayForDelivery = value;
                this.RaisePropertyChanged("ExplanationOnDelayForDeliveryBinding");
            }
        }

        [XmlElementAttribute(Order=0)]
        public ExplanationOnDelayForDeliveryType ExplanationOnDelayForDelivery {
            get {
                return this.explanationOnDelayForDeliveryField;
            }
            set {
                this.explanationOnDelayForDeliveryField = value;
                this.RaisePropertyChanged("ExplanationOnDelayForDelivery");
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
