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
  public class BodyAnalysisType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
  {

    private string exciseProductCodeField;

    private string bodyRecordUniqueReferenceField;

    private LSDExplanationType explanationField;

    private decimal actualQuantityField;

    private bool actualQuantityFieldSpecified;

    [XmlIgnore]
    public LSDExplanationType ExplanationBinding
    {
      get
      {
        if (Explanation == null)
          Explanation = new LSDExplanationType();

        return Explanation;
      }
      set
      {
        Explanation = value;
        RaisePropertyChanged("ExplanationBinding");
      }
    }
    [XmlIgnore]
    public decimal? ActualQuantityBinding
    {
      get
      {
        return ActualQuantitySpecified ? ActualQuantity : null as decimal?;
      }
      set
      {
        if (value == null)
        {
          ActualQuantitySpecified = false;
          ActualQuantity = 0m;
        }
        else
        {
          ActualQuantitySpecified = true;
          ActualQuantity = value.Value;
        }

        RaisePropertyChanged("ActualQuantityBinding");
      }
    }

    protected override void InitiatePropertyValidatorDictionary()
    {
      base.AddOrReplaceModelValidator(nameof(BodyRecordUniqueReference), BodyRecordUniqueReference, new ModelValidator() { FieldName = "Numer identyfikacyjny pozycji towarowej", IsRequired = true, Pattern = "([1-9]{1}[0-9]{0,2})"});
      base.AddOrReplaceModelValidator(nameof(ExciseProductCode), ExciseProductCode, new ModelValidator() { FieldName = "Kod wyrobu akcyzowego", IsRequired = true, TotalLength = 4 });
    }

    protected override void CallPropertyChanged(string propertyName)
    {
      RaisePropertyChanged(propertyName);
    }

    [XmlElementAttribute(DataType = "token", Order = 0)]
    public string ExciseProductCode
    {
      get
      {
        return this.exciseProductCodeField;
      }
      set
      {
        this.exciseProductCodeField = value;
        this.RaisePropertyChanged("ExciseProductCode");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 1)]
    public string BodyRecordUniqueReference
    {
      get
      {
        return this.bodyRecordUniqueReferenceField;
      }
      set
      {
        this.bodyRecordUniqueReferenceField = value;
        this.RaisePropertyChanged("BodyRecordUniqueReference");
      }
    }

    [XmlElementAttribute(Order = 2)]
    public LSDExplanationType Explanation
    {
      get
      {
        return this.explanationField;
      }
      set
      {
        this.explanationField = value;
        this.RaisePropertyChanged("Explanation");
      }
    }

    [XmlElementAttribute(Order = 3)]
    public decimal ActualQuantity
    {
      get
      {
        return this.actualQuantityField;
      }
      set
      {
        this.actualQuantityField = value;
        this.RaisePropertyChanged("ActualQuantity");
      }
    }

    [XmlIgnoreAttribute()]
    public bool ActualQuantitySpecified
    {
      get
      {
        return this.actualQuantityFieldSpecified;
      }
      set
      {
        this.actualQuantityFieldSpecified = value;
        this.RaisePropertyChanged("ActualQuantitySpecified");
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
