using Common;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace Logic.ESAD.Models.IE837 {
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    [XmlRoot("IE837", Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13", IsNullable = false)]
    public class IE837Type : BaseDocumentModelType, INotifyPropertyChanged {

        private BodyType bodyField;

        /// <remarks/>
        [XmlIgnore]
        public BodyType BodyBinding
        {
            get
            {
                if (Body == null)
                {
                    Body = new BodyType();
                }

                return Body;
            }
            set
            {
                Body = value;
                RaisePropertyChanged("BodyBinding");
            }
        }


        /// <remarks/>
        [XmlElement(Order = 1)]
        public BodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
}
