/*
 * Guarantor trader data shared by PL815 and PL816: seven element properties and a language
 * attribute, each setter storing the value and raising PropertyChanged with the property's name.
 * Validation comes from the DataErrorInfoBaseNotifier base. This class feeds it by registering a
 * validator for TraderExciseNumber and by routing the base's notifications through
 * CallPropertyChanged into its own PropertyChanged event.
 */
namespace Logic.ESAD.Models.BaseTypes {
    using Utils = Logic.Utils;

    /// <summary>
    /// A guarantor trader, shared by the PL815 and PL816 guarantees; it has no XML namespace of its
    /// own, so its elements are written in the namespace of the message that holds it.
    /// </summary>
    public abstract class GuarantorTraderTypeBase : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, Logic.Models.Interfaces.IGuarantorTraderType, System.ComponentModel.INotifyPropertyChanged {

        private string traderExciseNumberField;

        private string traderNameField;

        private string streetNameField;

        private string streetNumberField;

        private string postcodeField;

        private string cityField;

        private string vatNumberField;

        private string languageField;

        /// <summary>
        /// Default pattern for the excise number: one to sixteen characters of any kind but a line
        /// break. Being protected and not readonly, it can be changed by a subclass; its value is
        /// read when InitiatePropertyValidatorDictionary runs. Field initializers run before any
        /// base constructor, so this default is in place even if the base calls that method during
        /// construction.
        /// </summary>
        protected string traderExciseNumberPattern = ".{1,16}";

        protected override void InitiatePropertyValidatorDictionary()
        {
            // Only TraderExciseNumber gets a validator here; the other fields are not checked by
            // this class. The current value is passed along with the display name and the pattern.
            AddOrReplaceModelValidator(nameof(TraderExciseNumber), TraderExciseNumber, new Utils.ModelValidator() { FieldName = "Numer akcyzowy podmiotu", Pattern = this.traderExciseNumberPattern });
        }

        protected override void CallPropertyChanged(string propertyName)
        {
            // Lets the base class raise its change notifications through this class's
            // PropertyChanged event.
            RaisePropertyChanged(propertyName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TraderExciseNumber {
            get {
                return this.traderExciseNumberField;
            }
            // Each setter raises the event even when the new value equals the old one, since no
            // comparison is made.
            set {
                this.traderExciseNumberField = value;
                this.RaisePropertyChanged("TraderExciseNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string StreetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
                this.RaisePropertyChanged("StreetNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string VatNumber {
            get {
                return this.vatNumberField;
            }
            set {
                this.vatNumberField = value;
                this.RaisePropertyChanged("VatNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            // language is written as an XML attribute, not a child element, so it takes no Order
            // among the elements.
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
