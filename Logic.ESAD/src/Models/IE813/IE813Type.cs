namespace Logic.ESAD.Models.IE813 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE813", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE813Type : BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged {
        
        private BodyType bodyField;
        
        [XmlIgnore]
        public BodyType BodyBinding 
        { 
            get{ if(Body==null){Body = new BodyType(); } return Body;}
            set{ Body = value; RaisePropertyChanged("BodyBinding"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                RaisePropertyChanged("Body");
            }
        }
    }
}
