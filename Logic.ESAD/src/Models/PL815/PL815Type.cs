namespace Logic.ESAD.Models.PL815 {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
  [System.Xml.Serialization.XmlRootAttribute("PL815", Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/", IsNullable = false)]
  public class PL815Type : BaseDocumentModelType, System.ComponentModel.INotifyPropertyChanged {
    private BodyType bodyField;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public BodyType BodyBinding {
      get {
        if(Body == null) {
          Body = new BodyType();
        }
        return Body;
      }
      set {
        Body = value;
        RaisePropertyChanged("BodyBinding");
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
