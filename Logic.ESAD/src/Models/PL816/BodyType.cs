namespace Logic.ESAD.Models.PL816 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public partial class BodyType : object, System.ComponentModel.INotifyPropertyChanged {
        private InformationForMovementGuaranteeType informationForMovementGuaranteeField;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public InformationForMovementGuaranteeType InformationForMovementGuaranteeBinding
        {
            get
            {
                if (this.InformationForMovementGuarantee == null)
                    this.InformationForMovementGuarantee = new InformationForMovementGuaranteeType();

                return this.InformationForMovementGuarantee;
            }

            set
            {
                this.InformationForMovementGuarantee = value;
                this.RaisePropertyChanged("InformationForMovementGuaranteeBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InformationForMovementGuaranteeType InformationForMovementGuarantee {
            get {
                return this.informationForMovementGuaranteeField;
            }
            set {
                this.informationForMovementGuaranteeField = value;
                this.RaisePropertyChanged("InformationForMovementGuarantee");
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
