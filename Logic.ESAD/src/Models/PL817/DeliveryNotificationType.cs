using Logic.Models;
using Logic.Models.Extensions.Validations;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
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
    public class DeliveryNotificationType : DataErrorInfoBaseNotifier, INotifyPropertyChanged
    {
        [XmlIgnore]
        public DateTime DateAndTimeOfDeliveryBinding
        {
            get
            {
                DateTime dateAndTimeOfDelivery = (DateTime)DateAndTimeOfDelivery;
                return (dateAndTimeOfDelivery == default(DateTime)) ? dateAndTimeOfDelivery : DateAndTimeOfDelivery.Value.ToLocalTime();
            }
            set
            {
                DateAndTimeOfDelivery = (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType)value.ToUniversalTime();
                RaisePropertyChanged("DateAndTimeOfDeliveryBinding");
            }
        }
        #region validation
        protected override void InitiatePropertyValidatorDictionary()
        {
            this.AddOrReplaceModelValidator("DateAndTimeOfDeliveryBinding", DateAndTimeOfDeliveryBinding, new Utils.ModelValidator { FieldName = "Data i czas przybycia", IsRequired = true });
            this.AddOrReplaceModelValidator("SealCompromised", SealCompromised, new Utils.ModelValidator { FieldName = "Znacznik naruszonych zabezpieczeń", IsRequired = true });
            this.AddOrReplaceModelValidator("DeliveryInformation", DeliveryInformation, new Utils.ModelValidator { FieldName = "Informacje dodatkowe", IsRequired = false, MinLength = 1, MaxLength = 350 });
        }
        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }
        #endregion
        private System.DateTime dateAndTimeOfDeliveryField;

        private string deliveryInformationField;

        private Logic.Models.Flag sealCompromisedField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfDelivery
        {
            get
            {
                return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType)this.dateAndTimeOfDeliveryField;
            }
            set
            {
                this.dateAndTimeOfDeliveryField = (System.DateTime)value;
                this.RaisePropertyChanged("DateAndTimeOfDelivery");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token", Order = 1)]
        public string DeliveryInformation
        {
            get
            {
                return this.deliveryInformationField;
            }
            set
            {
                this.deliveryInformationField = value;
                this.RaisePropertyChanged("DeliveryInformation");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public Logic.Models.Flag SealCompromised
        {
            get
            {
                return this.sealCompromisedField;
            }
            set
            {
                this.sealCompromisedField = value;
                this.RaisePropertyChanged("SealCompromised");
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
