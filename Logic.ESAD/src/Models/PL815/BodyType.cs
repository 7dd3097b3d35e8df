namespace Logic.ESAD.Models.PL815 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public partial class BodyType : object, System.ComponentModel.INotifyPropertyChanged {
        private SubmittedDraftOfEADESADType submittedDraftOfEADESADField;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SubmittedDraftOfEADESADType SubmittedDraftOfEADBinding
        {
            get
            {
                if (this.SubmittedDraftOfEADESAD == null)
                    this.SubmittedDraftOfEADESAD = new SubmittedDraftOfEADESADType();

                return this.SubmittedDraftOfEADESAD;
            }

            set
            {
                this.SubmittedDraftOfEADESAD = value;
                this.RaisePropertyChanged("SubmittedDraftOfEADBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfEADESADType SubmittedDraftOfEADESAD {
            get {
                return this.submittedDraftOfEADESADField;
            }
            set {
                this.submittedDraftOfEADESADField = value;
                this.RaisePropertyChanged("SubmittedDraftOfEADESAD");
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
