using Logic.Models.Extensions.Validations;
using Logic.Models;

namespace Logic.ESAD.Models.PL815 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public partial class AttributesType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Flag? DeferredSubmissionFlagBinding
        {
            get
            {
                return this.DeferredSubmissionFlagSpecified
                    ? this.DeferredSubmissionFlag
                    : new Flag?();
            }

            set
            {
                if (value.HasValue)
                {
                    this.DeferredSubmissionFlagSpecified = true;
                    this.DeferredSubmissionFlag = value.Value;
                }
                else
                {
                    this.DeferredSubmissionFlagSpecified = false;
                }

                this.RaisePropertyChanged("DeferredSubmissionFlagBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SubmissionType SubmissionMessageTypeBinding
        {
            get
            {
                this.SubmissionMessageType = SubmissionType.SUBMISSION_FOR_EXCISE_DUTY_PAID;
                return this.SubmissionMessageType;
            }

            set
            {
                this.SubmissionMessageType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MovementCodeType MovementCodeBinding
        {
            get
            {
                this.MovementCode = MovementCodeType.U;   // zawsze U
                return this.MovementCode;
            }

            set
            {
                this.MovementCode = value;
            }
        }

        private SubmissionType submissionMessageTypeField;

        private MovementCodeType movementCodeField;

        private Flag deferredSubmissionFlagField;

        private bool deferredSubmissionFlagFieldSpecified;

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(DeferredSubmissionFlagBinding), DeferredSubmissionFlagBinding, new Logic.Utils.ModelValidator() { FieldName = "Tryb odroczony", IsRequired = true });
        }

        protected override void CallPropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmissionType SubmissionMessageType {
            get {
                return this.submissionMessageTypeField;
            }
            set {
                this.submissionMessageTypeField = value;
                this.RaisePropertyChanged("SubmissionMessageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MovementCodeType MovementCode {
            get {
                return this.movementCodeField;
            }
            set {
                this.movementCodeField = value;
                this.RaisePropertyChanged("MovementCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Flag DeferredSubmissionFlag {
            get {
                return this.deferredSubmissionFlagField;
            }
            set {
                this.deferredSubmissionFlagField = value;
                this.RaisePropertyChanged("DeferredSubmissionFlag");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredSubmissionFlagSpecified {
            get {
                return this.deferredSubmissionFlagFieldSpecified;
            }
            set {
                this.deferredSubmissionFlagFieldSpecified = value;
                this.RaisePropertyChanged("DeferredSubmissionFlagSpecified");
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
