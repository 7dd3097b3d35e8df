namespace Logic.ESAD.Models.PL816 {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    [XmlRootAttribute("PL816", Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/", IsNullable=false)]
public class PL816Type : BaseDocumentModelType, INotifyPropertyChanged {
        
        private BodyType bodyField;
        
        /// <remarks/>
        [XmlIgnore()]
        public BodyType BodyBinding {
            get {
                if ((this.Body == null)) {
                    this.Body = new BodyType();
                }
                return this.Body;
            }
            set {
                this.Body = value;
                this.RaisePropertyChanged("BodyBinding");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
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
}
