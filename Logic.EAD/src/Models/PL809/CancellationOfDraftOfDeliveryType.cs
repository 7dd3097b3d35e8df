namespace Logic.EAD.Models.PL809 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public class CancellationOfDraftOfDeliveryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AttributesType attributesField;
        
        private DraftOfDeliveryType draftOfDeliveryField;

        private CancellationType cancellationField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AttributesType AttributesBinding {
            get {
                if(this.Attributes == null) {
                    this.Attributes = new Logic.EAD.Models.PL809.AttributesType();
                }
                return this.Attributes;
            }
            set {
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DraftOfDeliveryType DraftOfDeliveryBinding {
            get {
                if((this.DraftOfDelivery == null)) {
                    this.DraftOfDelivery = new Logic.EAD.Models.PL809.DraftOfDeliveryType();
                }
                return this.DraftOfDelivery;
            }
            set {
                this.DraftOfDelivery = value;
                this.RaisePropertyChanged("DraftOfDeliveryBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CancellationType CancellationBinding {
            get {
                if((this.Cancellation == null)) {
                    this.Cancellation = new Logic.EAD.Models.PL809.CancellationType();
                }
                return this.Cancellation;
            }
            set {
                this.Cancellation = value;
                this.RaisePropertyChanged("CancellationBinding");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DraftOfDeliveryType DraftOfDelivery {
            get {
                return this.draftOfDeliveryField;
            }
            set {
                this.draftOfDeliveryField = value;
                this.RaisePropertyChanged("DraftOfDelivery");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CancellationType Cancellation {
            get {
                return this.cancellationField;
            }
            set {
                this.cancellationField = value;
                this.RaisePropertyChanged("Cancellation");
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
