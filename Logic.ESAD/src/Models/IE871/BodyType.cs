using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.IE871
{

  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
  public class BodyType : System.ComponentModel.INotifyPropertyChanged
  {

    private ExplanationOnReasonForShortageType explanationOnReasonForShortageField;

    [XmlIgnore]
    public ExplanationOnReasonForShortageType ExplanationOnReasonForShortageBinding
    {
      get
      {
        if (ExplanationOnReasonForShortage == null)
          ExplanationOnReasonForShortage = new ExplanationOnReasonForShortageType();

        return ExplanationOnReasonForShortage;
      }
      set
      {
        ExplanationOnReasonForShortage = value;
        RaisePropertyChanged("ExplanationOnReasonForShortageBinding");
      }
    }

    [XmlElementAttribute(Order = 0)]
    public ExplanationOnReasonForShortageType ExplanationOnReasonForShortage
    {
      get
      {
        return this.explanationOnReasonForShortageField;
      }
      set
      {
        this.explanationOnReasonForShortageField = value;
        this.RaisePropertyChanged("ExplanationOnReasonForShortage");
      }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

}
