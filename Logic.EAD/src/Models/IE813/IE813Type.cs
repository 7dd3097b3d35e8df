/*
 * Maps the IE813 message for XmlSerializer as a chain of plain properties. IE813Type holds a Body,
 * Body holds ChangeOfDestination, and that holds Attributes plus trailing raw elements. No level
 * here has a lazily creating Binding property. Each child therefore stays null until it is
 * assigned or read from XML, and callers must create it before filling nested data. Every setter
 * down to ChangeOfDestinationType raises PropertyChanged with the member's own name.
 */
namespace Logic.EAD.Models.IE813 {

    /// <summary>
    /// The change of destination of an e-AD (IE813).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE813", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13", IsNullable=false)]
    public class IE813Type : BaseEadDocumentType {
        private BodyType bodyField;

        /// <summary>
        /// Order=1 places Body after any order-0 member; a null Body is left out of the written
        /// XML.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {
        private ChangeOfDestinationType changeOfDestinationField;

        /// <summary>
        /// Order=0 makes the change-of-destination section the first child of Body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeOfDestinationType ChangeOfDestination {
            get {
                return this.changeOfDestinationField;
            }
            set {
                this.changeOfDestinationField = value;
                this.RaisePropertyChanged("ChangeOfDestination");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read into a local before the null check, so an unsubscribe racing with
        /// the call cannot make it null partway through.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public class ChangeOfDestinationType : System.ComponentModel.INotifyPropertyChanged {
        private AttributesType attributesField;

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
        /// Holds, in order, every element after Attributes that no typed member claims, so those
        /// elements survive a read and write unchanged.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public class AttributesType {
        /// <summary>
        /// All content of the attributes block is kept as raw elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
