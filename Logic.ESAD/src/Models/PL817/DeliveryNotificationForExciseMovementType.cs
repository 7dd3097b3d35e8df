using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL817
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    public class DeliveryNotificationForExciseMovementType : INotifyPropertyChanged
    {

        private ExciseMovementType exciseMovementEadField;

        private ConsigneeTraderType consigneeTraderField;

        private DeliveryPlaceTraderType deliveryPlaceTraderField;

        private CustomsOfficeType destinationOfficeField;

        private DeliveryNotificationType deliveryNotificationField;

        [XmlIgnore]
        public ExciseMovementType ExciseMovementEadBinding
        {
            get {
                if ((ExciseMovementEad == null))
                {
                    ExciseMovementEad = new ExciseMovementType();
                }
                return ExciseMovementEad; 
            }
            set
            {
                ExciseMovementEad = value;
                this.RaisePropertyChanged("ExciseMovementEadBinding");
            }
        }

        [XmlIgnore]
        public ConsigneeTraderType ConsigneeTraderBinding
        {
            get {
                if ((ConsigneeTrader == null))
                {
                    ConsigneeTrader = new ConsigneeTraderType();
                }
                return ConsigneeTrader; 
            }
            set
            {
                ConsigneeTrader = value;
                this.RaisePropertyChanged("ConsigneeTraderBinding");
            }
        }

        

        [XmlIgnore]
        public CustomsOfficeType DestinationOfficeBinding
        {
            get {
                if ((DestinationOffice == null))
                {
                    DestinationOffice = new CustomsOfficeType();
                }
                return DestinationOffice; 
            }
            set
            {
                DestinationOffice = value;
                this.RaisePropertyChanged("DestinationOfficeBinding");
            }
        }

        [XmlIgnore]
        public DeliveryNotificationType DeliveryNotificationBinding
        {
            get {
                if ((DeliveryNotification == null))
                {
                    DeliveryNotification = new DeliveryNotificationType();
                }
                return DeliveryNotification; 
            }
            set
            {
                DeliveryNotification = value;
                this.RaisePropertyChanged("DeliveryNotificationBinding");
            }
        }

        

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ExciseMovementType ExciseMovementEad
        {
            get
            {
                return this.exciseMovementEadField;
            }
            set
            {
                this.exciseMovementEadField = value;
                this.RaisePropertyChanged("ExciseMovementEad");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public ConsigneeTraderType ConsigneeTrader
        {
            get
            {
                return this.consigneeTraderField;
            }
            set
            {
                this.consigneeTraderField = value;
                this.RaisePropertyChanged("ConsigneeTrader");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public DeliveryPlaceTraderType DeliveryPlaceTrader
        {
            get
            {
                return this.deliveryPlaceTraderField;
            }
            set
            {
                this.deliveryPlaceTraderField = value;
                this.RaisePropertyChanged("DeliveryPlaceTrader");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 3)]
        public CustomsOfficeType DestinationOffice
        {
            get
            {
                return this.destinationOfficeField;
            }
            set
            {
                this.destinationOfficeField = value;
                this.RaisePropertyChanged("DestinationOffice");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 4)]
        public DeliveryNotificationType DeliveryNotification
        {
            get
            {
                return this.deliveryNotificationField;
            }
            set
            {
                this.deliveryNotificationField = value;
                this.RaisePropertyChanged("DeliveryNotification");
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
