using Logic.Utils;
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
  public class AnalysisType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
  {

    private System.DateTime dateOfAnalysisField;

    private LSDGlobalExplanationType globalExplanationField;

    [XmlIgnore]
    public DateTime? DateOfAnalysisBinding
    {
      get
      {
        return DateOfAnalysis == default(DateTime) ? null as DateTime? : DateOfAnalysis;
      }
      set
      {
        DateOfAnalysis = value == null ? default(DateTime) : value.Value;
        RaisePropertyChanged("DateOfAnalysisBinding");
      }
    }

    protected override void InitiatePropertyValidatorDictionary()
    {
      base.AddOrReplaceModelValidator(nameof(DateOfAnalysisBinding), DateOfAnalysisBinding, new ModelValidator() { FieldName = "Data ostrzeżenia lub odrzucenia", IsRequired = true});
    }


    protected override void CallPropertyChanged(string propertyName)
    {
      RaisePropertyChanged(propertyName);
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 0)]
    public System.DateTime DateOfAnalysis
    {
      get
      {
        return this.dateOfAnalysisField;
      }
      set
      {
        this.dateOfAnalysisField = value;
        this.RaisePropertyChanged("DateOfAnalysis");
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public LSDGlobalExplanationType GlobalExplanation
    {
      get
      {
        return this.globalExplanationField;
      }
      set
      {
        this.globalExplanationField = value;
        this.RaisePropertyChanged("GlobalExplanation");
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
