using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using Gallatro.Emcs.Common.MessagesModel;


namespace Logic.ESAD.Models.PL817 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL817", Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/", IsNullable=false)]
    public partial class PL817Type : BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged {
        
        private BodyType bodyField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyType BodyBinding {
            get {
                if (Body == null)
                    Body = new BodyType();
                return this.Body;
            }
            set {
                this.Body = value;
                this.RaisePropertyChanged("BodyBinding");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body{
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        public PL817Type()
        {
        }
    }
}
