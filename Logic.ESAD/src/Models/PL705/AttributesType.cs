using Logic.Utils;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL705
{

  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
  public class AttributesType : Logic.Models.Extensions.Validations.DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
  {

    private string requestingEconomicOperatorField;

    private string requestReasonField;

    protected override void InitiatePropertyValidatorDictionary()
    {
      base.AddOrReplaceModelValidator(nameof(RequestingEconomicOperator), RequestingEconomicOperator, new ModelValidator() { FieldName = "Nr akcyzowy wnioskodawcy", IsRequired = true});
    }

    protected override void CallPropertyChanged(string propertyName)
    {
      RaisePropertyChanged(propertyName);
    }

    [XmlElement(DataType = "token", Order = 0)]
    public string RequestingEconomicOperator
    {
      get
      {
        return requestingEconomicOperatorField;
      }
      set
      {
        requestingEconomicOperatorField = value;
        this.RaisePropertyChanged("RequestingEconomicOperator");
      }
    }

    [XmlElement(DataType = "token", Order = 1)]
    public string RequestReason
    {
      get
      {
        return requestReasonField;
      }
      set
      {
        requestReasonField = value;
        this.RaisePropertyChanged("RequestReason");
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
