using Logic.Models.Extensions.Validations;

namespace Logic.ESAD.Models.PL815
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public partial class DocumentCertificateType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentTypeBinding
        {
            get
            {
                // Jeżeli typ jest pusty, zwracamy "-1"
                return !string.IsNullOrEmpty(this.DocumentType) ? this.DocumentType : "-1";
            }

            set
            {
                this.DocumentType = value == "-1" ? null : value;
                this.IsDocumentReferenceRequired();
                this.RaisePropertyChanged("DocumentTypeBinding");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(DocumentTypeBinding), DocumentTypeBinding, new Logic.Utils.ModelValidator()
            {
                FieldName = "Typ dokumentu",
                MaxLength = 4,
                RequirementCondition = () => this.DocumentDescription?.Value == null
                    && this.ReferenceOfDocument?.Value == null
            });

            AddOrReplaceModelValidator(nameof(DocumentReference), DocumentReference, new Logic.Utils.ModelValidator()
            {
                FieldName = "Referencja dokumentu",
                RequirementCondition = () => this.IsDocumentReferenceRequired(),
            });
        }

        protected override void CallPropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        private bool IsDocumentReferenceRequired()
        {
            if (!string.IsNullOrWhiteSpace(this.DocumentType))
            {
                return true;
            }

            // Resetuj referencję, gdy typ jest pusty
            if (!string.IsNullOrWhiteSpace(this.DocumentReference))
            {
                this.DocumentReference = null;
            }
            return false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string DocumentType
        {
            get
            {
                return this.documentTypeField;
            }
            set
            {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string DocumentReference
        {
            get
            {
                return this.documentReferenceField;
            }
            set
            {
                this.documentReferenceField = value;
                this.RaisePropertyChanged("DocumentReference");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public LSDDocumentDescriptionType DocumentDescription
        {
            get
            {
                return this.documentDescriptionField;
            }
            set
            {
                this.documentDescriptionField = value;
                this.RaisePropertyChanged("DocumentDescription");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LSDReferenceOfDocumentType ReferenceOfDocument
        {
            get
            {
                return this.referenceOfDocumentField;
            }
            set
            {
                this.referenceOfDocumentField = value;
                this.RaisePropertyChanged("ReferenceOfDocument");
            }
        }
        private string documentTypeField;   // Pole wewnętrzne przechowujące właściwy typ dokumentu

        private string documentReferenceField;

        private LSDDocumentDescriptionType documentDescriptionField;

        private LSDReferenceOfDocumentType referenceOfDocumentField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
