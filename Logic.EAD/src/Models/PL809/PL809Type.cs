namespace Logic.EAD.Models.PL809 {
    using System.Xml.Serialization;
    using System;
    using Logic.Models.Interfaces;
    using Logic.Utils;
    using System.Runtime.CompilerServices;
    using Logic.Models.Extensions.Validations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL809", Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/", IsNullable=false)]
    public class PL809Type : BaseEadDocumentType {
        
        private BodyType bodyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Logic.EAD.Models.PL809.BodyType BodyBinding {
            get {
                if((this.Body == null)) {
                    this.Body = new Logic.EAD.Models.PL809.BodyType();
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
}
