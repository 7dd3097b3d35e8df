/*
 * Maps the PL818 message for XmlSerializer. PL818Type holds a Body, and Body holds the
 * accepted-or-rejected report section. That section lists its children in a fixed order:
 * Attributes, three single named raw elements, DestinationOffice, then any further raw elements.
 * Every typed child from Body down has an XmlIgnore'd Binding wrapper that creates it on first
 * read, so data binding can reach nested fields, but the serializer then writes the created
 * element. Setters raise PropertyChanged with the member's name, and wrappers add a second event
 * with their own name.
 */
namespace Logic.EAD.Models.PL818 {

    /// <summary>
    /// The accepted or rejected report of receipt or export with guarantee (PL818).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL818", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", IsNullable=false)]
    public class PL818Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Reading stores a new BodyType through Body and raises "Body". From then on a Body
        /// element is serialized even if it is empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyType BodyBinding {
            get {
                if (this.Body == null) {
                    this.Body = new BodyType();
                }
                return this.Body;
            }
            set {
                this.Body = value;
                this.RaisePropertyChanged("BodyBinding");
            }
        }

        /// <summary>
        /// Order=1 puts Body after any order-0 member; a null Body is not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        private AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;

        /// <summary>
        /// Same lazy pattern one level down: the first read creates the report section and raises
        /// only the non-binding name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding {
            get {
                if (this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee == null) {
                    this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee = new AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType();
                }
                return this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            }
            set {
                this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee = value;
                this.RaisePropertyChanged("AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType AcceptedOrRejectedReportOfReceiptExportWithGuarantee {
            get {
                return this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;
            }
            set {
                this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField = value;
                this.RaisePropertyChanged("AcceptedOrRejectedReportOfReceiptExportWithGuarantee");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler to a local keeps the null check and the call on the same delegate if
        /// subscribers change concurrently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public class AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType : System.ComponentModel.INotifyPropertyChanged {
        private AttributesType attributesField;
        /// <summary>
        /// DestinationOffice is the only typed child besides Attributes; its type is declared in
        /// the shared PLTYPES namespace.
        /// </summary>
        private CustomsOfficeType destinationOfficeField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AttributesType AttributesBinding {
            get {
                if (this.Attributes == null) {
                    this.Attributes = new AttributesType();
                }
                return this.Attributes;
            }
            set {
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }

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

        /// <summary>
        /// Creates an empty CustomsOfficeType on first read. Since that type keeps all of its
        /// content as raw elements, the created office is written with no children until some are
        /// added.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CustomsOfficeType DestinationOfficeBinding {
            get {
                if (this.DestinationOffice == null) {
                    this.DestinationOffice = new CustomsOfficeType();
                }
                return this.DestinationOffice;
            }
            set {
                this.DestinationOffice = value;
                this.RaisePropertyChanged("DestinationOfficeBinding");
            }
        }

        /// <summary>
        /// On reading, only an element named ConsigneeTrader in the PL818 namespace goes here. Its
        /// content stays raw XML, so callers read and build it with the XML DOM. Order=1 writes it
        /// right after Attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute("ConsigneeTrader", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=1)]
        public System.Xml.XmlElement ConsigneeTrader { get; set; }

        /// <summary>
        /// Same rule for ExciseMovement, which is written second among the named elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute("ExciseMovement", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=2)]
        public System.Xml.XmlElement ExciseMovement { get; set; }

        /// <summary>
        /// DeliveryPlaceTrader is written third, just before DestinationOffice.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute("DeliveryPlaceTrader", Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", Order=3)]
        public System.Xml.XmlElement DeliveryPlaceTrader { get; set; }

        /// <summary>
        /// Order=4 places the typed office after the three raw elements; a null office is omitted.
        /// </summary>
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

        /// <summary>
        /// Order=5 collects whatever elements remain after DestinationOffice and keeps their order
        /// when writing them back out.
        /// </summary>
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

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public class AttributesType {
        /// <summary>
        /// Attributes are untyped; all of their child elements are kept raw.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
