using Logic.Utils;

namespace Logic.ESAD.Models.PLMIPS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PLMIPS/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PLMIPS", Namespace = "http://www.mf.gov.pl/schematy/EAD/PLMIPS/2025/02/", IsNullable = false)]
    public class PLMIPSType : ESAD.Models.BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged  {
        
        private BodyType bodyField;
        
        /// <remarks/>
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
}
