using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace Logic.EAD.Models.PL825
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class SubmittedDraftOfSplittingOperationType : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.ObservableCollection<object> _splitDetailsEadObservableCollectionField;

        private int _splitDetailsEadErrors = 0;

        private SplittingEadType splittingEadField;

        private SplitDetailsEadType[] splitDetailsEadField;

        private MsaOfSplittingType msaOfSplittingField;

        private TranshipmentDetailsType transhipmentDetailsField;

        [XmlIgnore] public SplittingEadType SplittingEadBinding { get { if (SplittingEad == null) { SplittingEad = new SplittingEadType(); } return SplittingEad; } set { SplittingEad = value; RaisePropertyChanged("SplittingEadBinding"); } }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> SplitDetailsEadObservableCollection
        {
            get
            {
                if (_splitDetailsEadObservableCollectionField == null || _splitDetailsEadObservableCollectionField.Count == 0)
                {
                    _splitDetailsEadObservableCollectionField = splitDetailsEadField == null
                        ? new System.Collections.ObjectModel.ObservableCollection<object>()
                        : new System.Collections.ObjectModel.ObservableCollection<object>(splitDetailsEadField);
                    _splitDetailsEadObservableCollectionField.CollectionChanged += (s, e) =>
                    {
                        SplitDetailsEadObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>;
                    };
                }
                return _splitDetailsEadObservableCollectionField;
            }
            set
            {
                _splitDetailsEadObservableCollectionField = value;
                if (_splitDetailsEadObservableCollectionField == null || _splitDetailsEadObservableCollectionField.Count == 0)
                {
                    SplitDetailsEad = null;
                }
                else
                {
                    SplitDetailsEad = value.Select(i => (SplitDetailsEadType)i).ToArray();
                }

                RaisePropertyChanged("SplitDetailsEadObservableCollection");
            }
        }

        [XmlIgnore] public int SplitDetailsEadErrors { get => _splitDetailsEadErrors; set { _splitDetailsEadErrors = value; RaisePropertyChanged("SplitDetailsEadErrors"); } }

        [XmlIgnore] public MsaOfSplittingType MsaOfSplittingBinding { get { if (MsaOfSplitting == null) { MsaOfSplitting = new MsaOfSplittingType(); } return MsaOfSplitting; } set { MsaOfSplitting = value; RaisePropertyChanged("MsaOfSplittingBinding"); } }

        [XmlIgnore] public TranshipmentDetailsType TranshipmentDetailsBinding { get { if (TranshipmentDetails == null) { TranshipmentDetails = new TranshipmentDetailsType(); } return TranshipmentDetails; } set { TranshipmentDetails = value; RaisePropertyChanged("TranshipmentDetailsBinding"); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SplittingEadType SplittingEad
        {
            get
            {
                return this.splittingEadField;
            }
            set
            {
                this.splittingEadField = value;
                RaisePropertyChanged("SplittingEad");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SplitDetailsEad", Order = 1)]
        public SplitDetailsEadType[] SplitDetailsEad
        {
            get
            {
                return this.splitDetailsEadField;
            }
            set
            {
                this.splitDetailsEadField = value;
                RaisePropertyChanged("SplitDetailsEad");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public MsaOfSplittingType MsaOfSplitting
        {
            get
            {
                return this.msaOfSplittingField;
            }
            set
            {
                this.msaOfSplittingField = value;
                RaisePropertyChanged("MsaOfSplitting");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public TranshipmentDetailsType TranshipmentDetails
        {
            get
            {
                return this.transhipmentDetailsField;
            }
            set
            {
                this.transhipmentDetailsField = value;
                RaisePropertyChanged("TranshipmentDetails");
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
