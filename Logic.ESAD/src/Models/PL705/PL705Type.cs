namespace Logic.ESAD.Models.PL705
{
    /// <summary>
    /// Dokument PL705 do elektronizacji AD
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL705", Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/", IsNullable=false)]
    public partial class PL705Type : BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged
    {

        private BodyType bodyField;

        /// <summary>
        /// Section 'Body' of document
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BodyType BodyBinding {
            get {
                if ((this.Body == null))
                {
                    this.Body = new BodyType();
                }
                return this.Body;
            }
            set {
                this.Body = value;
                this.RaisePropertyChanged("BodyBinding");
            }
        }


        /// <summary>
        /// Body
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
}
