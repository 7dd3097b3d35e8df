using System.Xml.Serialization;
using System.ComponentModel;

namespace Logic.ESAD.Models.IE819 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE819", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13", IsNullable=false)]
    public class IE819Type : BaseDocumentModelType, INotifyPropertyChanged {

        private BodyType bodyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyType BodyBinding {
            get {
                if(this.Body == null) {
                    this.Body = new BodyType();
                }
                return this.Body;
            }
            set {
                this.Body = value;
                RaisePropertyChanged("BodyBinding");
            }
        }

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
