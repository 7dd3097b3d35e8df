using System.Linq;

namespace Logic.ESAD.Models.PL815 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class MovementGuaranteeType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private int _guarantorTraderErrorsField;
        
        private System.Collections.ObjectModel.ObservableCollection<object> _guarantorTraderObservableCollectionField;
        
        private Logic.Models.GuarantorTypeCode guarantorTypeCodeField;
        
        private GuarantorTraderType[] guarantorTraderField;
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consignorTINField;
        
        private string guarantorTINField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Logic.Models.GuarantorTypeCode GuarantorTypeCodeBinding {
            get {
                SetNumberOfGuarantorTraders();
                return GuarantorTypeCode;
            }
            set
            {
                GuarantorTypeCode = value;
                SetNumberOfGuarantorTraders();
                RaisePropertyChanged("GuarantorTypeCodeBinding");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GuarantorTraderErrors {
            get {
                return this._guarantorTraderErrorsField;
            }
            set {
                this._guarantorTraderErrorsField = value;
                this.RaisePropertyChanged("GuarantorTraderErrors");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> GuarantorTraderObservableCollection {
            get {
                if (((this._guarantorTraderObservableCollectionField == null) 
                            || (this._guarantorTraderObservableCollectionField.Count == 0))) {
                            this._guarantorTraderObservableCollectionField = ((this.guarantorTraderField == null) ? new System.Collections.ObjectModel.ObservableCollection<object>() : new System.Collections.ObjectModel.ObservableCollection<object>(this.guarantorTraderField));
                            this._guarantorTraderObservableCollectionField.CollectionChanged += (object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => 
                            {
                                this.GuarantorTraderObservableCollection = (s as System.Collections.ObjectModel.ObservableCollection<object>);
                            };
                        }
                return this._guarantorTraderObservableCollectionField;
            }
            set {
                this._guarantorTraderObservableCollectionField = value;
                if (((this._guarantorTraderObservableCollectionField == null) 
                            || (this._guarantorTraderObservableCollectionField.Count == 0))) {
                            this.GuarantorTrader = null;
                        } else {
                            this.GuarantorTrader = value.Select((i) => ((GuarantorTraderType)(i))).ToArray();
                        }
                this.RaisePropertyChanged("GuarantorTraderObservableCollection");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator<System.String>("GuaranteeReferenceNumber", GuaranteeReferenceNumber, new Logic.Utils.ModelValidator() {FieldName = "Numer GRN zabezpieczenia", IsRequired = true, Pattern = @"[0-9]{2}PL[0-9]{4}(GD|GT|YD|YT|XD|ZD)[0-9]{7}"});
            AddOrReplaceModelValidator<System.String>("GuaranteeReferenceNumberAccessCode", GuaranteeReferenceNumberAccessCode, new Logic.Utils.ModelValidator() {FieldName = "Kod dostępu do zabezpieczenia", IsRequired = true, Pattern = @"([0-9]{4})" , TotalLength = 4});
            AddOrReplaceModelValidator<System.String>("ConsignorTIN", ConsignorTIN, new Logic.Utils.ModelValidator() {FieldName = "TIN podmiotu Wysyłającego", IsRequired = true, Pattern = @"(PL[0-9]{10})"});
            AddOrReplaceModelValidator<System.String>("GuarantorTIN", GuarantorTIN, new Logic.Utils.ModelValidator() {FieldName = "TIN dysponenta zabezpieczenia", IsRequired = true, Pattern = @"(PL[0-9]{10})"});
        }

        protected override void CallPropertyChanged(string propertyName)
        {
             RaisePropertyChanged(propertyName); 
        }

        private void SetNumberOfGuarantorTraders()
        {
            int numberOfGuarantorTraders = 0;
            if(Logic.ESAD.Utils.GuarantorTraderHelper.OneGuarantorCodes.Contains(GuarantorTypeCode))
            {
                numberOfGuarantorTraders = 1;
            }
            else if (Logic.ESAD.Utils.GuarantorTraderHelper.TwoGuarantorCodes.Contains(GuarantorTypeCode))
            {
                numberOfGuarantorTraders = 2;
            }

            if (numberOfGuarantorTraders == 0)
            {
                GuarantorTraderObservableCollection.Clear();
            }else if (GuarantorTraderObservableCollection.Count > numberOfGuarantorTraders)
            {
                GuarantorTraderObservableCollection.RemoveAt(1);
            }

        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Logic.Models.GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
                this.RaisePropertyChanged("GuarantorTypeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public GuarantorTraderType[] GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
                this.RaisePropertyChanged("GuarantorTrader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
                this.RaisePropertyChanged("GuaranteeReferenceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="token")]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
                this.RaisePropertyChanged("GuaranteeReferenceNumberAccessCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="token")]
        public string ConsignorTIN {
            get {
                return this.consignorTINField;
            }
            set {
                this.consignorTINField = value;
                this.RaisePropertyChanged("ConsignorTIN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="token")]
        public string GuarantorTIN {
            get {
                return this.guarantorTINField;
            }
            set {
                this.guarantorTINField = value;
                this.RaisePropertyChanged("GuarantorTIN");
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
#pragma warning restore 1591
