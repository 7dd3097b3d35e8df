using Logic.ESAD.Models.BaseTypes;
using Logic.ESAD.Models.Interfaces;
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
  public class ExciseMovementType : ExciseMovementEadTypeBase, IExciseMovementEadType, System.ComponentModel.INotifyPropertyChanged
  {

    private string administrativeReferenceCodeField;

    private string sequenceNumberField;

    protected override void CallPropertyChanged(string propertyName)
    {
      RaisePropertyChanged(propertyName);
    }

    [XmlElementAttribute(DataType = "token", Order = 0)]
    public string AdministrativeReferenceCode
    {
      get
      {
        return this.administrativeReferenceCodeField;
      }
      set
      {
        this.administrativeReferenceCodeField = value;
        this.RaisePropertyChanged("AdministrativeReferenceCode");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 1)]
    public string SequenceNumber
    {
      get
      {
        return this.sequenceNumberField;
      }
      set
      {
        this.sequenceNumberField = value;
        this.RaisePropertyChanged("SequenceNumber");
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
