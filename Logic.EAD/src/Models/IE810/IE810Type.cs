/*
 * Maps the IE810 message onto classes for XmlSerializer. The root IE810Type holds a Body, which
 * holds a CancellationOfEAD section, which holds an Attributes block followed by trailing
 * elements. Nothing below that level is typed; it is kept as raw XmlElement arrays so it passes
 * through reading and writing unchanged. Every level above AttributesType raises PropertyChanged
 * when its child is replaced. Each also offers an XmlIgnore'd Binding property that creates the
 * child on first read, so data binding can reach nested fields without null checks.
 */
namespace Logic.EAD.Models.IE810 {

    /// <summary>
    /// The cancellation of an e-AD (IE810).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE810", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13", IsNullable=false)]
    public class IE810Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Reading this property has a side effect: it stores a new empty BodyType through the Body
        /// setter, which raises a "Body" notification. From then on XmlSerializer writes a Body
        /// element, because the reference is no longer null. XmlIgnore keeps this wrapper itself
        /// out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyType BodyBinding {
            get {
                if (this.Body == null) {
                    this.Body = new BodyType();
                }
                return this.Body;
            }
            // Assigning goes through Body, so "Body" and then "BodyBinding" notifications fire;
            // assigning null clears the body.
            set {
                this.Body = value;
                this.RaisePropertyChanged("BodyBinding");
            }
        }

        /// <summary>
        /// Order=1 makes the serializer write Body after any member with order 0. Once one member
        /// carries an Order, XmlSerializer requires every member to carry one.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        private CancellationOfEADType cancellationOfEADField;

        /// <summary>
        /// Same lazy pattern one level down: the first read creates an empty cancellation section,
        /// which is then serialized even if nothing is filled in.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CancellationOfEADType CancellationOfEADBinding {
            get {
                if (this.CancellationOfEAD == null) {
                    this.CancellationOfEAD = new CancellationOfEADType();
                }
                return this.CancellationOfEAD;
            }
            set {
                this.CancellationOfEAD = value;
                this.RaisePropertyChanged("CancellationOfEADBinding");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CancellationOfEADType CancellationOfEAD {
            get {
                return this.cancellationOfEADField;
            }
            set {
                this.cancellationOfEADField = value;
                this.RaisePropertyChanged("CancellationOfEAD");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber that detaches on another thread
        /// between the null check and the call cannot cause a NullReferenceException.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public class CancellationOfEADType : System.ComponentModel.INotifyPropertyChanged {
        private AttributesType attributesField;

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
        /// Every element that follows Attributes is kept here as a raw XmlElement, in document
        /// order, and written back after Attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public class AttributesType {
        /// <summary>
        /// There are no typed members, so every child element of the attributes block lands here
        /// unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
