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
  public class BodyType : System.ComponentModel.INotifyPropertyChanged
  {

    private ExternalRequestType externalRequestField;

    [XmlIgnore]
    public ExternalRequestType ExternalRequestBinding
    {
      get
      {                
        if (ExternalRequest == null)
          ExternalRequest = new ExternalRequestType();
        else if (ExternalRequest.ListOfCodes?.Length != Enum.GetValues(typeof(RequestedListOfCodesExternal)).Length)
          ExternalRequest.SetListOfCodes();
        
        return ExternalRequest;
      }
      set
      {
        ExternalRequest = value;
        RaisePropertyChanged("ExternalRequestBinding");
      }
    }

    [XmlElement(Order = 0)]
    public ExternalRequestType ExternalRequest
    {
      get
      {
        return externalRequestField;
      }
      set
      {
        externalRequestField = value;
        this.RaisePropertyChanged("ExternalRequest");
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
