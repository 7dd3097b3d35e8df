/*
 * Maps the IE819 message for XmlSerializer. IE819Type holds a Body, Body holds the
 * alert-or-rejection section, and that section holds Attributes followed by raw trailing elements.
 * Each level with a typed child pairs it with an XmlIgnore'd Binding property that creates the
 * child on first read. That lets data binding write nested fields, but the serializer also emits
 * the created element from then on. Nested content below Attributes is kept as XmlElement arrays
 * and passes through untouched.
 */
namespace Logic.EAD.Models.IE819 {

    /// <summary>
    /// The alert or rejection of an e-AD (IE819); the section's binding drops "ESAD" from its name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE819", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13", IsNullable=false)]
    public class IE819Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Reading creates and stores an empty BodyType through Body and raises only a "Body"
        /// notification. Assigning raises "Body" and then "BodyBinding".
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        private AlertOrRejectionOfEADESADType alertOrRejectionOfEADESADField;

        /// <summary>
        /// Because the wrapper and the wrapped property have different names, listeners see only
        /// "AlertOrRejectionOfEADESAD" when the getter creates the section. When the setter runs,
        /// they see that name and then "AlertOrRejectionOfEADBinding". A listener watching only the
        /// binding name misses the lazy creation.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AlertOrRejectionOfEADESADType AlertOrRejectionOfEADBinding {
            get {
                if (this.AlertOrRejectionOfEADESAD == null) {
                    this.AlertOrRejectionOfEADESAD = new AlertOrRejectionOfEADESADType();
                }
                return this.AlertOrRejectionOfEADESAD;
            }
            set {
                this.AlertOrRejectionOfEADESAD = value;
                this.RaisePropertyChanged("AlertOrRejectionOfEADBinding");
            }
        }

        /// <summary>
        /// The element attribute gives no explicit name, so this property name, not the binding's,
        /// is the XML element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlertOrRejectionOfEADESADType AlertOrRejectionOfEADESAD {
            get {
                return this.alertOrRejectionOfEADESADField;
            }
            set {
                this.alertOrRejectionOfEADESADField = value;
                this.RaisePropertyChanged("AlertOrRejectionOfEADESAD");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The local copy of the handler keeps the null check and the call consistent if a
        /// subscriber detaches concurrently.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public class AlertOrRejectionOfEADESADType : System.ComponentModel.INotifyPropertyChanged {
        private AttributesType attributesField;

        /// <summary>
        /// Same lazy creation as above: the first read stores an empty AttributesType, so an
        /// Attributes element is written even if nothing is added to it.
        /// </summary>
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
        /// Order=1 puts this after Attributes; unmapped elements that follow are kept in order and
        /// written back after it.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public class AttributesType {
        /// <summary>
        /// The attributes block is not typed; every child element is kept raw here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
