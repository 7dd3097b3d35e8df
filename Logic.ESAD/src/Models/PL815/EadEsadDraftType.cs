using System.Linq;

namespace Logic.ESAD.Models.PL815
{
#pragma warning disable 1591

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class EadEsadDraftType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private int _importSadErrorsField;
        
        private System.Collections.ObjectModel.ObservableCollection<object> _importSadObservableCollectionField;
        
        private string localReferenceNumberField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private Logic.Models.OriginTypeCode originTypeCodeField;
        
        private System.DateTime dateOfDispatchField;
        
        private System.DateTime timeOfDispatchField;
        
        private ImportSadType[] importSadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> InvoiceDateBinding {
            get {
                if (((System.DateTime)InvoiceDate != default(System.DateTime))){
                    return (System.DateTime)InvoiceDate;
                }
                return null;
            }
            set {
                InvoiceDate = ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(value ?? default(System.DateTime)));
                RaisePropertyChanged("InvoiceDateBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> DateOfDispatchBinding {
            get {
                if ((((System.DateTime)DateOfDispatch != default(System.DateTime)) 
                            && (TimeOfDispatchBinding != null))) {
                            return (DateOfDispatch.Value.Date + TimeOfDispatch.Value.TimeOfDay).ToLocalTime();
                        }
                if (((System.DateTime)DateOfDispatch != default(System.DateTime)))
                        {
                            return (System.DateTime)DateOfDispatch;
                        }
                return null;
            }
            set {
                if (((TimeOfDispatchBinding != null) 
                            && (value != null))) {
                            DateOfDispatch = ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)((value.Value.Date + TimeOfDispatchBinding.Value.TimeOfDay)).ToUniversalTime());
                        } else {
                            DateOfDispatch = ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(value ?? default(System.DateTime)));
                        }
                RaisePropertyChanged("DateOfDispatchBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> TimeOfDispatchBinding {
            get {
                if (((System.DateTime)TimeOfDispatch != default(System.DateTime)))
                    {
                        return TimeOfDispatch.Value.ToLocalTime();
                    }
                return null;
            }
            set {
                // The local dispatch date, read before the time changes.
                System.Nullable<System.DateTime> dateOfDispatch = DateOfDispatchBinding;
                TimeOfDispatch = ((Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType)(value?.ToUniversalTime() ?? default(System.DateTime)));
                if (((value != null) 
                            && (DateOfDispatchBinding != null))) {
                            if (((dateOfDispatch.Value.Date + value.Value.TimeOfDay).ToUniversalTime() != (System.DateTime)DateOfDispatch)) {
                                DateOfDispatch = ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)((dateOfDispatch.Value.Date + value.Value.TimeOfDay)).ToUniversalTime());
                                RaisePropertyChanged("DateOfDispatchBinding");
                            }
                        }
                RaisePropertyChanged("TimeOfDispatchBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ImportSadErrors {
            get {
                return this._importSadErrorsField;
            }
            set {
                this._importSadErrorsField = value;
                this.RaisePropertyChanged("ImportSadErrors");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> ImportSadObservableCollection {
            get {
                if (((this._importSadObservableCollectionField == null) 
                            || (this._importSadObservableCollectionField.Count == 0))) {
                            this._importSadObservableCollectionField = ((this.importSadField == null) ? new System.Collections.ObjectModel.ObservableCollection<object>() : new System.Collections.ObjectModel.ObservableCollection<object>(this.importSadField));
                            this._importSadObservableCollectionField.CollectionChanged += (object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => 
                            {
                                this.ImportSadObservableCollection = (s as System.Collections.ObjectModel.ObservableCollection<object>);
                            };
                        }
                return this._importSadObservableCollectionField;
            }
            set {
                this._importSadObservableCollectionField = value;
                if (((this._importSadObservableCollectionField == null) 
                            || (this._importSadObservableCollectionField.Count == 0))) {
                            this.ImportSad = null;
                        } else {
                            this.ImportSad = value.Select((i) => ((ImportSadType)(i))).ToArray();
                        }
                this.RaisePropertyChanged("ImportSadObservableCollection");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator<System.String>("LocalReferenceNumber", LocalReferenceNumber, new Logic.Utils.ModelValidator() {FieldName = "Lokalny numer referencyjny", IsRequired = true, TotalLength = 20 , Pattern = "([A-Z0-9]{10}[0-9]{10})"});
            AddOrReplaceModelValidator<System.String>("InvoiceNumber", InvoiceNumber, new Logic.Utils.ModelValidator() {FieldName = "Numer faktury", IsRequired = true, MinLength = 1 , MaxLength = 35});
            AddOrReplaceModelValidator<System.Nullable<System.DateTime>>("InvoiceDateBinding", InvoiceDateBinding, new Logic.Utils.ModelValidator() {FieldName = "Data faktury", IsRequired = true});
            AddOrReplaceModelValidator<System.Nullable<System.DateTime>>("DateOfDispatchBinding", DateOfDispatchBinding, new Logic.Utils.ModelValidator() {FieldName = "Data wysyłki", IsRequired = true});
            AddOrReplaceModelValidator<System.Nullable<System.DateTime>>("TimeOfDispatchBinding", TimeOfDispatchBinding, new Logic.Utils.ModelValidator() {FieldName = "Czas wysyłki", IsRequired = true});
        }

        protected override void CallPropertyChanged(string propertyName)
        {
             RaisePropertyChanged(propertyName); 
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
                this.RaisePropertyChanged("LocalReferenceNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType InvoiceDate {
            get {
                return ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(this.invoiceDateField));
            }
            set {
                this.invoiceDateField = ((System.DateTime)(value));
                this.RaisePropertyChanged("InvoiceDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Logic.Models.OriginTypeCode OriginTypeCode {
            get {
                return this.originTypeCodeField;
            }
            set {
                this.originTypeCodeField = value;
                this.RaisePropertyChanged("OriginTypeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfDispatch {
            get {
                return ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(this.dateOfDispatchField));
            }
            set {
                this.dateOfDispatchField = ((System.DateTime)(value));
                this.RaisePropertyChanged("DateOfDispatch");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType TimeOfDispatch {
            get {
                return ((Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType)(this.timeOfDispatchField));
            }
            set {
                this.timeOfDispatchField = ((System.DateTime)(value));
                this.RaisePropertyChanged("TimeOfDispatch");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order=6)]
        public ImportSadType[] ImportSad {
            get {
                return this.importSadField;
            }
            set {
                this.importSadField = value;
                this.RaisePropertyChanged("ImportSad");
            }
        }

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
