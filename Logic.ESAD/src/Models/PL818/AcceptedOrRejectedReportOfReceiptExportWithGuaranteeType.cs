/*
 * Models the PL818 report of receipt or export with guarantee for XmlSerializer. Attributes and
 * DestinationOffice are typed, while ConsigneeTrader, ExciseMovement and DeliveryPlaceTrader are
 * kept as raw XmlElement nodes matched by name in the PL818 namespace, and any further elements
 * after DestinationOffice land in Any. Order numbers 0 to 5 fix that element sequence. The two
 * Binding properties are ignored by the serializer and give data-binding code a never-null view of
 * Attributes and DestinationOffice.
 */
namespace Logic.ESAD.Models.PL818 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public class AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType : System.ComponentModel.INotifyPropertyChanged {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AttributesType AttributesBinding {
            get {
                // Reading this getter while Attributes is null creates an empty AttributesType
                // through the Attributes setter, which raises PropertyChanged for Attributes; from
                // then on Attributes is not null, so an Attributes element is written on
                // serialization.
                if ((this.Attributes == null)) {
                    this.Attributes = new AttributesType();
                }
                return this.Attributes;
            }
            set {
                // Assigning through Attributes raises two notifications in turn, first Attributes
                // and then AttributesBinding; assigning null is allowed, and the next get replaces
                // it with a new empty object.
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CustomsOfficeType DestinationOfficeBinding {
            get {
                // Same lazy rule as AttributesBinding: the first read while DestinationOffice is
                // null stores a new CustomsOfficeType with no reference number, so a
                // DestinationOffice element then appears in the output.
                if ((this.DestinationOffice == null)) {
                    this.DestinationOffice = new CustomsOfficeType();
                }
                return this.DestinationOffice;
            }
            set {
                this.DestinationOffice = value;
                this.RaisePropertyChanged("DestinationOfficeBinding");
            }
        }

        private AttributesType attributesField;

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

        private CustomsOfficeType destinationOfficeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute("ConsigneeTrader", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=1)]
        public System.Xml.XmlElement ConsigneeTrader { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute("ExciseMovement", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=2)]
        public System.Xml.XmlElement ExciseMovement { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute("DeliveryPlaceTrader", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=3)]
        public System.Xml.XmlElement DeliveryPlaceTrader { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CustomsOfficeType DestinationOffice {
            get {
                return this.destinationOfficeField;
            }
            set {
                this.destinationOfficeField = value;
                this.RaisePropertyChanged("DestinationOffice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=5)]
        public System.Xml.XmlElement[] Any { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
