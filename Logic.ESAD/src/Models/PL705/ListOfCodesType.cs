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
  public class ListOfCodesType : System.ComponentModel.INotifyPropertyChanged
  {
    private RequestedListOfCodesExternal requestedListOfCodesCodeField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public RequestedListOfCodesExternal RequestedListOfCodesCode
    {
      get
      {
        return this.requestedListOfCodesCodeField;
      }
      set
      {
        this.requestedListOfCodesCodeField = value;
        this.RaisePropertyChanged("RequestedListOfCodesCode");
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
