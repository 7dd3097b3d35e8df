#pragma warning disable



namespace Logic.EAD.Models.PL825 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class BodyType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SubmittedDraftOfSplittingOperationType submittedDraftOfSplittingOperationField;
        
        [XmlIgnore]
        public SubmittedDraftOfSplittingOperationType SubmittedDraftOfSplittingOperationBinding { 
            get
            {
                if (SubmittedDraftOfSplittingOperation == null) SubmittedDraftOfSplittingOperation =
                    new SubmittedDraftOfSplittingOperationType();
                return SubmittedDraftOfSplittingOperation;
            }
            set
            {
                SubmittedDraftOfSplittingOperation = value;
                RaisePropertyChanged("SubmittedDraftOfSplittingOperationBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfSplittingOperationType SubmittedDraftOfSplittingOperation {
            get {
                return this.submittedDraftOfSplittingOperationField;
            }
            set {
                this.submittedDraftOfSplittingOperationField = value;
                RaisePropertyChanged("SubmittedDraftOfSplittingOperation");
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

#pragma warning restore
