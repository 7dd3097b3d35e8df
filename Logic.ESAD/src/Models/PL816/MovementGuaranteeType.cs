using System.Linq;
using Logic.Models.Extensions.Validations;
using Logic.ESAD.Utils;
using Logic.Models;

namespace Logic.ESAD.Models.PL816 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public partial class MovementGuaranteeType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        private const string _guarantorTraderExciseNumberPattern = ".{1,16}";
        private int _guarantorTraderErrorsField;

        private System.Collections.ObjectModel.ObservableCollection<object> _guarantorTraderObservableCollectionField;

        private GuarantorTypeCode guarantorTypeCodeField;

        private GuarantorTraderType[] guarantorTraderField;

        private string guaranteeReferenceNumberField;

        private string guaranteeReferenceNumberAccessCodeField;

        private string consignorTINField;

        private string guarantorTINField;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public GuarantorTypeCode GuarantorTypeCodeBinding
        {
            get
            {
                this.SetNumberOfGuarantorTraders();
                return this.GuarantorTypeCode;
            }

            set
            {
                this.GuarantorTypeCode = value;
                this.SetNumberOfGuarantorTraders();
                this.RaisePropertyChanged("GuarantorTypeCodeBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GuarantorTraderErrors
        {
            get
            {
                return this._guarantorTraderErrorsField;
            }

            set
            {
                this._guarantorTraderErrorsField = value;
                this.RaisePropertyChanged("GuarantorTraderErrors");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> GuarantorTraderObservableCollection
        {
            get
            {
                if (this._guarantorTraderObservableCollectionField == null || this._guarantorTraderObservableCollectionField.Count == 0)
                {
                    this._guarantorTraderObservableCollectionField = this.guarantorTraderField == null
                        ? new System.Collections.ObjectModel.ObservableCollection<object>()
                        : new System.Collections.ObjectModel.ObservableCollection<object>(this.guarantorTraderField);

                    this._guarantorTraderObservableCollectionField.CollectionChanged += (s, e)
                        => this.GuarantorTraderObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>;
                }

                this._guarantorTraderObservableCollectionField.Select((i) => (GuarantorTraderType)i).ToList().ForEach(x =>
                    x.SetTraderExciseNumberPattern(_guarantorTraderExciseNumberPattern)
                );

                return this._guarantorTraderObservableCollectionField;
            }

            set
            {
                this._guarantorTraderObservableCollectionField = value;

                if (this._guarantorTraderObservableCollectionField == null || this._guarantorTraderObservableCollectionField.Count == 0)
                {
                    this.GuarantorTrader = null;
                }
                else
                {
                    this.GuarantorTrader = value.Select((i) => (GuarantorTraderType)i)
                        .ToArray();

                    this.GuarantorTrader.ToList().ForEach(x => x.SetTraderExciseNumberPattern(_guarantorTraderExciseNumberPattern));
                }

                this.RaisePropertyChanged("GuarantorTraderObservableCollection");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(GuaranteeReferenceNumber), GuaranteeReferenceNumber, new Logic.Utils.ModelValidator()
            {
                FieldName = "Numer GRN zabezpieczenia",
                IsRequired = true,
                Pattern = @"[0-9]{2}PL[0-9]{4}(GD|GT|YD|YT|XD|ZD)[0-9]{7}"
            });

            AddOrReplaceModelValidator(nameof(GuaranteeReferenceNumberAccessCode), GuaranteeReferenceNumberAccessCode, new Logic.Utils.ModelValidator()
            {
                FieldName = "Kod dostępu do zabezpieczenia",
                IsRequired = true,
                Pattern = @"([0-9]{4})",
                TotalLength = 4
            });

            AddOrReplaceModelValidator(nameof(ConsignorTIN), ConsignorTIN, new Logic.Utils.ModelValidator()
            {
                FieldName = "TIN podmiotu Wysyłającego",
                IsRequired = true,
                Pattern = @"(PL[0-9]{10})",
            });

            AddOrReplaceModelValidator(nameof(GuarantorTIN), GuarantorTIN, new Logic.Utils.ModelValidator()
            {
                FieldName = "TIN dysponenta zabezpieczenia",
                IsRequired = true,
                Pattern = @"(PL[0-9]{10})",
            });
        }

        protected override void CallPropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        private void SetNumberOfGuarantorTraders()
        {
            int numberOfGuarantorTraders = 0;
            if (GuarantorTraderHelper.OneGuarantorCodes.Contains(this.GuarantorTypeCode))
                numberOfGuarantorTraders = 1;
            else if (GuarantorTraderHelper.TwoGuarantorCodes.Contains(this.GuarantorTypeCode))
                numberOfGuarantorTraders = 2;

            if (numberOfGuarantorTraders == 0)
            {
                this.GuarantorTraderObservableCollection.Clear();
                return;
            }

            if (this.GuarantorTraderObservableCollection.Count > numberOfGuarantorTraders)
                this.GuarantorTraderObservableCollection.RemoveAt(1);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuarantorTypeCode GuarantorTypeCode {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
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
