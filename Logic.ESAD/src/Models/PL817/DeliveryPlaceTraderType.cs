using Logic.ESAD.Models.Interfaces;
using Logic.Models.Extensions.Validations;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL817
{
    using Utils = Logic.Utils;
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    public class DeliveryPlaceTraderType : DataErrorInfoBaseNotifier, ITraderType, INotifyPropertyChanged
    {
        [XmlIgnore]
        public string language { get; set; }
        #region validation
        protected override void InitiatePropertyValidatorDictionary()
        {
            this.AddOrReplaceModelValidator("Traderid", Traderid, new Utils.ModelValidator { FieldName = "Identyfikacja podmiotu", IsRequired = true, MaxLength = 16, Pattern = ".{1,16}" });
            this.AddOrReplaceModelValidator("TraderName", TraderName, new Utils.ModelValidator { FieldName = "Nazwa podmiotu", IsRequired = true, MaxLength = 182 });
            this.AddOrReplaceModelValidator("StreetName", StreetName, new Utils.ModelValidator { FieldName = "Ulica", IsRequired = true, MaxLength = 65 });
            this.AddOrReplaceModelValidator("StreetNumber", StreetNumber, new Utils.ModelValidator { FieldName = "Numer domu", IsRequired = false, MinLength = 1, MaxLength = 11 });
            this.AddOrReplaceModelValidator("Postcode", Postcode, new Utils.ModelValidator { FieldName = "Kod pocztowy", IsRequired = true, MaxLength = 10 });
            this.AddOrReplaceModelValidator("City", City, new Utils.ModelValidator { FieldName = "Miejscowość", IsRequired = true, MaxLength = 50 });
        }
        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }
        #endregion
        private string traderidField;

        private string traderNameField;

        private string streetNameField;

        private string streetNumberField;

        private string postcodeField;

        private string cityField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 0)]
        public string Traderid
        {
            get
            {
                return this.traderidField;
            }
            set
            {
                this.traderidField = value;
                this.RaisePropertyChanged("Traderid");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName
        {
            get
            {
                return this.traderNameField;
            }
            set
            {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName
        {
            get
            {
                return this.streetNameField;
            }
            set
            {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 3)]
        public string StreetNumber
        {
            get
            {
                return this.streetNumberField;
            }
            set
            {
                this.streetNumberField = value;
                this.RaisePropertyChanged("StreetNumber");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode
        {
            get
            {
                return this.postcodeField;
            }
            set
            {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 5)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
