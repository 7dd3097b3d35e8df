using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL818
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    [XmlRoot("PL818", Namespace = "http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/", IsNullable = false)]
    public class PL818Type : BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged
    {
        private BodyType bodyField;

        [System.Xml.Serialization.XmlIgnore]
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
                RaisePropertyChanged("Body");
            }
        }
    }
}
