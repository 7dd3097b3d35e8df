using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL705
{

  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
  public class ExternalRequestType : System.ComponentModel.INotifyPropertyChanged
  {
    private ObservableCollection<Object> _listOfCodesObservableCollectionField;

    private AttributesType attributesField;

    private ListOfCodesType[] listOfCodesField;

    public ExternalRequestType()
    {
      SetListOfCodes();
    }

    [XmlIgnore]
    public AttributesType AttributesBinding
    {
      get
      {
        if (Attributes == null)
          Attributes = new AttributesType();

        return Attributes;
      }
      set
      {
        Attributes = value;
        RaisePropertyChanged("AttributesBinding");
      }
    }

    [XmlIgnore]
    public ObservableCollection<object> ListOfCodesObservableCollection
    {
      get
      {
        if (_listOfCodesObservableCollectionField == null || _listOfCodesObservableCollectionField.Count == 0)
        {
          _listOfCodesObservableCollectionField = listOfCodesField == null ? new ObservableCollection<Object>() : new ObservableCollection<Object>(listOfCodesField);
          _listOfCodesObservableCollectionField.CollectionChanged += (s, e) => { ListOfCodesObservableCollection = s as ObservableCollection<object>; };
        }
        return _listOfCodesObservableCollectionField;
      }
      set
      {
        _listOfCodesObservableCollectionField = value;
        if (_listOfCodesObservableCollectionField == null || _listOfCodesObservableCollectionField.Count == 0)
          ListOfCodes = null;
        else
        {
          ListOfCodes = value.Select(i => (ListOfCodesType)i).ToArray();
        }

        RaisePropertyChanged("ListOfCodesObservableCollection");
      }
    }

    internal protected void SetListOfCodes()
    {
      ListOfCodesObservableCollection.Clear();
      foreach (RequestedListOfCodesExternal item in Enum.GetValues(typeof(RequestedListOfCodesExternal)))
        ListOfCodesObservableCollection.Add(new ListOfCodesType() { RequestedListOfCodesCode = item });
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public AttributesType Attributes
    {
      get
      {
        return this.attributesField;
      }
      set
      {
        this.attributesField = value;
        this.RaisePropertyChanged("Attributes");
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("ListOfCodes", Order = 1)]
    public ListOfCodesType[] ListOfCodes
    {
      get
      {
        return this.listOfCodesField;
      }
      set
      {
        this.listOfCodesField = value;
        // Codes set from outside the collection (as when a document is read) replace what it shows.
        if (_listOfCodesObservableCollectionField != null && !_listOfCodesObservableCollectionField.SequenceEqual(value ?? new ListOfCodesType[0]))
        {
          _listOfCodesObservableCollectionField = null;
          RaisePropertyChanged("ListOfCodesObservableCollection");
        }
        this.RaisePropertyChanged("ListOfCodes");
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
