using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Logic.Models;
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.EAD.Models.PL825
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL825", Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/", IsNullable = false)]
    public partial class PL825Type : BaseEadDocumentType, System.ComponentModel.INotifyPropertyChanged
    {
        private BodyType bodyField;

        [XmlIgnore] public BodyType BodyBinding { get { if (Body == null) { Body = new BodyType(); } return Body; } set { Body = value; RaisePropertyChanged("BodyBinding"); }  }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public BodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
                RaisePropertyChanged(nameof(Body));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class SplitDetailsEadType : System.ComponentModel.INotifyPropertyChanged
    {

        private System.Collections.ObjectModel.ObservableCollection<object> _transportDetailsObservableCollectionField;

        private System.Collections.ObjectModel.ObservableCollection<object> _bodyEadObservableCollectionField;

        private int _transportDetailsErrors = 0;

        private int _bodyEadErrorsField = 0;

        private string localReferenceNumberField;

        private string journeyTimeField;

        private TransportArrangement changedTransportArrangementField;

        private bool changedTransportArrangementFieldSpecified;

        private DestinationChangedType destinationChangedField;

        private ConsigneeTraderType newConsigneeTraderField;

        private DeliveryPlaceTraderType deliveryPlaceTraderField;

        private CustomsOfficeType deliveryPlaceCustomsOfficeField;

        private TransportTraderType newTransportArrangerTraderField;

        private TransportTraderType newTransporterTraderField;

        private TransportDetailsType[] transportDetailsField;

        private BodyEadType[] bodyEadField;

        [XmlIgnore] public DestinationChangedType DestinationChangedBinding { get { if (DestinationChanged == null) { DestinationChanged = new DestinationChangedType(); } return DestinationChanged; } set { DestinationChanged = value; RaisePropertyChanged("DestinationChangedBinding"); } }

        [XmlIgnore] public ConsigneeTraderType NewConsigneeTraderBinding { get { return NewConsigneeTrader; } set { NewConsigneeTrader = value; RaisePropertyChanged("NewConsigneeTraderBinding"); } }

        [XmlIgnore] public DeliveryPlaceTraderType DeliveryPlaceTraderBinding { get { if (DeliveryPlaceTrader == null) { DeliveryPlaceTrader = new DeliveryPlaceTraderType(); } return DeliveryPlaceTrader; } set { DeliveryPlaceTrader = value; RaisePropertyChanged("DeliveryPlaceTraderBinding"); } }

        [XmlIgnore] public CustomsOfficeType DeliveryPlaceCustomsOfficeBinding { get { return DeliveryPlaceCustomsOffice; } set { DeliveryPlaceCustomsOffice = value; RaisePropertyChanged("DeliveryPlaceCustomsOfficeBinding"); } }
        
        [XmlIgnore]
        public TransportTraderType NewTransportArrangerTraderBinding
        {
            get
            {
                if (IsNewTransportArrangerTraderRequired())
                {
                    if (NewTransportArrangerTrader == null)
                    {
                        NewTransportArrangerTrader = new TransportTraderType();
                    }
                }
                else
                {
                    NewTransportArrangerTrader = null;
                }

                return NewTransportArrangerTrader;
            }
            set
            {
                NewTransportArrangerTrader = value;
                RaisePropertyChanged("NewTransportArrangerTraderBinding");
            }
        }

        [XmlIgnore] public TransportTraderType NewTransporterTraderBinding { get { return NewTransporterTrader; } set { NewTransporterTrader = value; RaisePropertyChanged("NewTransporterTraderBinding"); } }

        [XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<object> TransportDetailsObservableCollection
        {
            get
            {
                if (_transportDetailsObservableCollectionField == null || _transportDetailsObservableCollectionField.Count == 0)
                {
                    _transportDetailsObservableCollectionField = transportDetailsField == null
                        ? new System.Collections.ObjectModel.ObservableCollection<object>()
                        : new System.Collections.ObjectModel.ObservableCollection<object>(transportDetailsField);
                    _transportDetailsObservableCollectionField.CollectionChanged += (s, e) =>
                    {
                        TransportDetailsObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>;
                    };
                }
                return _transportDetailsObservableCollectionField;
            }
            set
            {
                _transportDetailsObservableCollectionField = value;
                if (_transportDetailsObservableCollectionField == null || _transportDetailsObservableCollectionField.Count == 0)
                {
                    TransportDetails = null;
                }
                else
                {
                    TransportDetails = value.Select(i => (TransportDetailsType)i).ToArray();
                }

                RaisePropertyChanged("TransportDetailsObservableCollection");
            }
        }

        [XmlIgnore] public int TransportDetailsErrors { get => _transportDetailsErrors; set { _transportDetailsErrors = value; RaisePropertyChanged("TransportDetailsErrors"); } }

        [XmlIgnore] public int BodyEadErrors { get => _bodyEadErrorsField; set { _bodyEadErrorsField = value; RaisePropertyChanged("BodyEadErrors"); } }

        [XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<object> BodyEadObservableCollection
        {
            get
            {
                if (_bodyEadObservableCollectionField == null || _bodyEadObservableCollectionField.Count == 0)
                {
                    if (bodyEadField == null)
                    {
                        _bodyEadObservableCollectionField = new System.Collections.ObjectModel.ObservableCollection<object>();
                    }
                    else
                    {
                        _bodyEadObservableCollectionField = new System.Collections.ObjectModel.ObservableCollection<object>(bodyEadField.Select((i, index) =>
                        {
                            i.BodyRecordUniqueReference = (index + 1).ToString();
                            return i;
                        }));
                    }

                    _bodyEadObservableCollectionField.CollectionChanged += (s, e) =>
                    {
                        BodyEadObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>;
                    };
                }
                return _bodyEadObservableCollectionField;
            }
            set
            {
                _bodyEadObservableCollectionField = value;
                if (_bodyEadObservableCollectionField == null || _bodyEadObservableCollectionField.Count == 0)
                {
                    BodyEad = null;
                }
                else
                {
                    BodyEad = value.Select((i, index) =>
                    {
                        var result = (BodyEadType)i;
                        result.BodyRecordUniqueReference = (index + 1).ToString();
                        return result;
                    }).ToArray();
                }

                RaisePropertyChanged("BodyEadObservableCollection");
            }
        }

        [XmlIgnore]
        public string ChangedTransportArrangementString
        {
            get
            {
                if (ChangedTransportArrangementSpecified == false)
                {
                    return "-1";
                }

                return EnumHelper.GetXmlEnumAttribute(ChangedTransportArrangement);
            }
            set
            {
                if (value == "-1")
                {
                    ChangedTransportArrangementSpecified = false;
                }
                else
                {
                    ChangedTransportArrangementSpecified = true;
                    ChangedTransportArrangement = EnumHelper.ParseByXmlEnumAttribute<TransportArrangement>(value);
                }
                
                RaisePropertyChanged("ChangedTransportArrangementString");
            }
        }

        [XmlIgnore]
        public string ChangedTransportArrangementBinding
        {
            get { return ChangedTransportArrangementString; }
            set
            {
                ChangedTransportArrangementString = value;

                if (IsNewTransportArrangerTraderRequired())
                {
                    if (NewTransportArrangerTraderBinding == null)
                    {
                        NewTransportArrangerTraderBinding = new TransportTraderType();
                    }

                    RaisePropertyChanged("NewTransportArrangerTraderBinding");
                }
                else
                {
                    NewTransportArrangerTraderBinding = null;
                    RaisePropertyChanged("NewTransportArrangerTraderBinding");
                }
                
                RaisePropertyChanged("ChangedTransportArrangementBinding");
            }
        }

        private bool IsNewTransportArrangerTraderRequired()
        {
            var changedTransportArrangementValue = ChangedTransportArrangement;
            return ChangedTransportArrangementSpecified &&
                   (changedTransportArrangementValue == TransportArrangement.OWNER_OF_GOODS ||
                    changedTransportArrangementValue == TransportArrangement.OTHER);
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string LocalReferenceNumber
        {
            get
            {
                return this.localReferenceNumberField;
            }
            set
            {
                this.localReferenceNumberField = value;
                RaisePropertyChanged("LocalReferenceNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string JourneyTime
        {
            get
            {
                return this.journeyTimeField;
            }
            set
            {
                this.journeyTimeField = value;
                RaisePropertyChanged("JourneyTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TransportArrangement ChangedTransportArrangement
        {
            get
            {
                return this.changedTransportArrangementField;
            }
            set
            {
                this.changedTransportArrangementField = value;
                RaisePropertyChanged("ChangedTransportArrangement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedTransportArrangementSpecified
        {
            get
            {
                return this.changedTransportArrangementFieldSpecified;
            }
            set
            {
                this.changedTransportArrangementFieldSpecified = value;
                RaisePropertyChanged("ChangedTransportArrangementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DestinationChangedType DestinationChanged
        {
            get
            {
                return this.destinationChangedField;
            }
            set
            {
                this.destinationChangedField = value;
                RaisePropertyChanged("DestinationChanged");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ConsigneeTraderType NewConsigneeTrader
        {
            get
            {
                return this.newConsigneeTraderField;
            }
            set
            {
                this.newConsigneeTraderField = value;
                RaisePropertyChanged("NewConsigneeTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DeliveryPlaceTraderType DeliveryPlaceTrader
        {
            get
            {
                return this.deliveryPlaceTraderField;
            }
            set
            {
                this.deliveryPlaceTraderField = value;
                RaisePropertyChanged("DeliveryPlaceTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public CustomsOfficeType DeliveryPlaceCustomsOffice
        {
            get
            {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set
            {
                this.deliveryPlaceCustomsOfficeField = value;
                RaisePropertyChanged("DeliveryPlaceCustomsOffice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public TransportTraderType NewTransportArrangerTrader
        {
            get
            {
                return this.newTransportArrangerTraderField;
            }
            set
            {
                this.newTransportArrangerTraderField = value;
                RaisePropertyChanged("NewTransportArrangerTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public TransportTraderType NewTransporterTrader
        {
            get
            {
                return this.newTransporterTraderField;
            }
            set
            {
                this.newTransporterTraderField = value;
                RaisePropertyChanged("NewTransporterTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order = 9)]
        public TransportDetailsType[] TransportDetails
        {
            get
            {
                return this.transportDetailsField;
            }
            set
            {
                this.transportDetailsField = value;
                RaisePropertyChanged("TransportDetails");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BodyEad", Order = 10)]
        public BodyEadType[] BodyEad
        {
            get
            {
                return this.bodyEadField;
            }
            set
            {
                this.bodyEadField = value;
                RaisePropertyChanged("BodyEad");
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
