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
    public class ExplanationOnDelayForDeliveryType : System.ComponentModel.INotifyPropertyChanged {
        
        private AttributesType attributesField;
        
        private ExciseMovementType exciseMovementField;

        [XmlIgnoreAttribute]
        public AttributesType AttributesBinding
        {
            get
            {
                if(this.Attributes == null)
                {
                    this.Attributes = new AttributesType();
                }
                return this.Attributes;
            }
            set
            {
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }

        [XmlIgnoreAttribute]
        public ExciseMovementType ExciseMovementEadBinding
        {
            get
            {
                if(this.ExciseMovement == null)
                {
                    this.ExciseMovement = new ExciseMovementType();
                }
                return this.ExciseMovement;
            }
            set
            {
                this.ExciseMovement = value;
                this.RaisePropertyChanged("ExciseMovementEadBinding");
            }
        }

        [XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public ExciseMovementType ExciseMovement {
            get {
                return this.exciseMovementField;
            }
            set {
                this.exciseMovementField = value;
                this.RaisePropertyChanged("ExciseMovement");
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
