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
  public class ConsigneeTraderType : ConsigneeTraderTypeBase, IConsigneeTraderType, System.ComponentModel.INotifyPropertyChanged
  {

    private string traderidField;

    private string traderNameField;

    private string streetNameField;

    private string streetNumberField;

    private string postcodeField;

    private string cityField;

    private string eoriNumberField;

    private string languageField;

    protected override void CallPropertyChanged(string propertyName)
    {
      RaisePropertyChanged(propertyName);
    }

    [XmlElementAttribute(DataType = "token", Order = 0)]
    public string Traderid
    {
      get
      {
        return this.traderidField;
      }
      set
      {
        this.traderidField = value;
        this.RaisePropertyChanged("Traderid");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 1)]
    public string TraderName
    {
      get
      {
        return this.traderNameField;
      }
      set
      {
        this.traderNameField = value;
        this.RaisePropertyChanged("TraderName");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 2)]
    public string StreetName
    {
      get
      {
        return this.streetNameField;
      }
      set
      {
        this.streetNameField = value;
        this.RaisePropertyChanged("StreetName");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 3)]
    public string StreetNumber
    {
      get
      {
        return this.streetNumberField;
      }
      set
      {
        this.streetNumberField = value;
        this.RaisePropertyChanged("StreetNumber");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 4)]
    public string Postcode
    {
      get
      {
        return this.postcodeField;
      }
      set
      {
        this.postcodeField = value;
        this.RaisePropertyChanged("Postcode");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 5)]
    public string City
    {
      get
      {
        return this.cityField;
      }
      set
      {
        this.cityField = value;
        this.RaisePropertyChanged("City");
      }
    }

    [XmlElementAttribute(DataType = "token", Order = 6)]
    public string EoriNumber
    {
      get
      {
        return this.eoriNumberField;
      }
      set
      {
        this.eoriNumberField = value;
        this.RaisePropertyChanged("EoriNumber");
      }
    }

    [XmlAttributeAttribute(DataType = "token")]
    public string language
    {
      get
      {
        return this.languageField;
      }
      set
      {
        this.languageField = value;
        this.RaisePropertyChanged("language");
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
