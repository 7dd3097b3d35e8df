using System.Linq;

namespace Logic.ESAD.Models.PL815 {

    /// <summary>
    /// The submitted e-SAD draft: its attributes, documents, guarantee, product lines and the
    /// draft data (EadEsadDraft, whose OriginTypeCode the access check reads).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class SubmittedDraftOfEADESADType : System.ComponentModel.INotifyPropertyChanged {

        private AttributesType attributesField;

        private int _documentCertificateErrorsField;

        private System.Collections.ObjectModel.ObservableCollection<object> _documentCertificateObservableCollectionField;

        private DocumentCertificateType[] documentCertificateField;

        private MovementGuaranteeType movementGuaranteeField;

        private int _bodyEadEsadErrorsField;

        private System.Collections.ObjectModel.ObservableCollection<object> _bodyEadEsadObservableCollectionField;

        private FullBodyEadEsadType[] bodyEadEsadField;

        private EadEsadDraftType eadEsadDraftField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AttributesType AttributesBinding {
            get {
                if ((this.Attributes == null)) {
                    this.Attributes = new AttributesType();
                }
                return this.Attributes;
            }
            set {
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int DocumentCertificateErrors {
            get {
                return this._documentCertificateErrorsField;
            }
            set {
                this._documentCertificateErrorsField = value;
                this.RaisePropertyChanged("DocumentCertificateErrors");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> DocumentCertificateObservableCollection {
            get {
                if (((this._documentCertificateObservableCollectionField == null)
                            || (this._documentCertificateObservableCollectionField.Count == 0))) {
                            this._documentCertificateObservableCollectionField = ((this.DocumentCertificate == null) ? new System.Collections.ObjectModel.ObservableCollection<object>() : new System.Collections.ObjectModel.ObservableCollection<object>(this.DocumentCertificate));
                            this._documentCertificateObservableCollectionField.CollectionChanged += (object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) =>
                            {
                                this.DocumentCertificateObservableCollection = (s as System.Collections.ObjectModel.ObservableCollection<object>);
                            };
                        }
                return this._documentCertificateObservableCollectionField;
            }
            set {
                this._documentCertificateObservableCollectionField = value;
                if (((this._documentCertificateObservableCollectionField == null)
                            || (this._documentCertificateObservableCollectionField.Count == 0))) {
                            this.DocumentCertificate = null;
                        } else {
                            this.DocumentCertificate = value.Select((i) => ((DocumentCertificateType)(i))).ToArray();
                        }
                this.RaisePropertyChanged("DocumentCertificateObservableCollection");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MovementGuaranteeType MovementGuaranteeBinding {
            get {
                if ((this.MovementGuarantee == null)) {
                    this.MovementGuarantee = new MovementGuaranteeType();
                }
                return this.MovementGuarantee;
            }
            set {
                this.MovementGuarantee = value;
                this.RaisePropertyChanged("MovementGuaranteeBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int BodyEadEsadErrors {
            get {
                return this._bodyEadEsadErrorsField;
            }
            set {
                this._bodyEadEsadErrorsField = value;
                this.RaisePropertyChanged("BodyEadEsadErrors");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> BodyEadEsadObservableCollection {
            get {
                if (((this._bodyEadEsadObservableCollectionField == null)
                            || (this._bodyEadEsadObservableCollectionField.Count == 0))) {
                            this._bodyEadEsadObservableCollectionField = ((this.BodyEadEsad == null) ? new System.Collections.ObjectModel.ObservableCollection<object>() : new System.Collections.ObjectModel.ObservableCollection<object>(this.BodyEadEsad));
                            this._bodyEadEsadObservableCollectionField.CollectionChanged += (object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) =>
                            {
                                this.BodyEadEsadObservableCollection = (s as System.Collections.ObjectModel.ObservableCollection<object>);
                            };
                        }
                return this._bodyEadEsadObservableCollectionField;
            }
            set {
                this._bodyEadEsadObservableCollectionField = value;
                if (((this._bodyEadEsadObservableCollectionField == null)
                            || (this._bodyEadEsadObservableCollectionField.Count == 0))) {
                            this.BodyEadEsad = null;
                        } else {
                            this.BodyEadEsad = value.Select((i) => ((FullBodyEadEsadType)(i))).ToArray();
                        }
                this.RaisePropertyChanged("BodyEadEsadObservableCollection");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EadEsadDraftType EadEsadDraftBinding {
            get {
                if ((this.EadEsadDraft == null)) {
                    this.EadEsadDraft = new EadEsadDraftType();
                }
                return this.EadEsadDraft;
            }
            set {
                this.EadEsadDraft = value;
                this.RaisePropertyChanged("EadEsadDraftBinding");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentCertificate", Order=1)]
        public DocumentCertificateType[] DocumentCertificate {
            get {
                return this.documentCertificateField;
            }
            set {
                this.documentCertificateField = value;
                this.RaisePropertyChanged("DocumentCertificate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MovementGuaranteeType MovementGuarantee {
            get {
                return this.movementGuaranteeField;
            }
            set {
                this.movementGuaranteeField = value;
                this.RaisePropertyChanged("MovementGuarantee");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEadEsad", Order=3)]
        public FullBodyEadEsadType[] BodyEadEsad {
            get {
                return this.bodyEadEsadField;
            }
            set {
                this.bodyEadEsadField = value;
                this.RaisePropertyChanged("BodyEadEsad");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EadEsadDraftType EadEsadDraft {
            get {
                return this.eadEsadDraftField;
            }
            set {
                this.eadEsadDraftField = value;
                this.RaisePropertyChanged("EadEsadDraft");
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
