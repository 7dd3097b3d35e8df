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
    public class BodyType : INotifyPropertyChanged
    {

        private DeliveryNotificationForExciseMovementType deliveryNotificationForExciseMovementField;

        [XmlIgnore]
        public DeliveryNotificationForExciseMovementType DeliveryNotificationForExciseMovementBinding
        {
            get
            {
                if (DeliveryNotificationForExciseMovement == null)
                {
                    DeliveryNotificationForExciseMovement = new DeliveryNotificationForExciseMovementType();
                }
                return DeliveryNotificationForExciseMovement;
            }
            set
            {
                DeliveryNotificationForExciseMovement = value;
                this.RaisePropertyChanged("DeliveryNotificationForExciseMovementBinding");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DeliveryNotificationForExciseMovementType DeliveryNotificationForExciseMovement
        {
            get
            {
                return this.deliveryNotificationForExciseMovementField;
            }
            set
            {
                this.deliveryNotificationForExciseMovementField = value;
                this.RaisePropertyChanged("DeliveryNotificationForExciseMovement");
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
