using System.Linq;

namespace Logic.ESAD.Models.IE871
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ExplanationOnReasonForShortageType : System.ComponentModel.INotifyPropertyChanged
	{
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ConsigneeTraderType ConsigneeTrader
		{
			get
			{
				return this.consigneeTraderField;
			}
			set
			{
				this.consigneeTraderField = value;
				this.RaisePropertyChanged("ConsigneeTrader");
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ExciseMovementType ExciseMovement
		{
			get
			{
				return this.exciseMovementField;
			}
			set
			{
				this.exciseMovementField = value;
				this.RaisePropertyChanged("ExciseMovement");
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ConsignorTraderType ConsignorTrader
		{
			get
			{
				return this.consignorTraderField;
			}
			set
			{
				this.consignorTraderField = value;
				this.RaisePropertyChanged("ConsignorTrader");
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public AnalysisType Analysis
		{
			get
			{
				return this.analysisField;
			}
			set
			{
				this.analysisField = value;
				this.RaisePropertyChanged("Analysis");
			}
		}

        [System.Xml.Serialization.XmlIgnore]
        public AttributesType AttributesBinding
        {
            get
            {
                if (this.Attributes == null)
                {
                    this.Attributes = new AttributesType();
                }
                return this.Attributes;
            }
            set
            {
                this.Attributes = value;
                this.RaisePropertyChanged("AttributesBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ConsigneeTraderType ConsigneeTraderBinding
        {
            get
            {
                if (this.ConsigneeTrader == null && this.AttributesBinding.SubmitterType == Logic.Models.SubmitterType.Consignee)
                {
                    this.ConsigneeTrader = new ConsigneeTraderType();
                }
                return this.ConsigneeTrader;
            }
            set
            {
                this.ConsigneeTrader = value;
                this.RaisePropertyChanged("ConsigneeTraderBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ExciseMovementType ExciseMovementEadBinding
        {
            get
            {
                if (this.ExciseMovement == null)
                {
                    this.ExciseMovement = new ExciseMovementType();
                }
                return this.ExciseMovement;
            }
            set
            {
                this.ExciseMovement = value;
                this.RaisePropertyChanged("ExciseMovementEadBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ConsignorTraderType ConsignorTraderBinding
        {
            get
            {
                if (this.ConsignorTrader == null && this.AttributesBinding.SubmitterType == Logic.Models.SubmitterType.Consignor)
                {
                    this.ConsignorTrader = new ConsignorTraderType();
                }
                return this.ConsignorTrader;
            }
            set
            {
                this.ConsignorTrader = value;
                this.RaisePropertyChanged("ConsignorTraderBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Logic.Models.SubmitterType SubmitterTypeBinding
        {
            get => this.AttributesBinding.SubmitterType;
            set
            {
                this.AttributesBinding.SubmitterType = value;
                if (value == Logic.Models.SubmitterType.Consignor)
                {
                    this.ConsigneeTraderBinding = null;
                    if(this.ConsignorTraderBinding == null)
                    {
                        this.ConsignorTraderBinding = new ConsignorTraderType();
                    }
                    this.RaisePropertyChanged("ConsignorTraderBinding");
                }
                else if (value == Logic.Models.SubmitterType.Consignee)
                {
                    this.ConsignorTraderBinding = null;
                    if(this.ConsigneeTraderBinding == null)
                    {
                        this.ConsigneeTraderBinding = new ConsigneeTraderType();
                    }
                    this.RaisePropertyChanged("ConsigneeTraderBinding");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<object> BodyAnalysisObservableCollection
        {
            get
            {
                if (this._bodyAnalysisObservableCollectionField == null || this._bodyAnalysisObservableCollectionField.Count == 0)
                {
                    this._bodyAnalysisObservableCollectionField = this.bodyAnalysisField == null ? new System.Collections.ObjectModel.ObservableCollection<object>() : new System.Collections.ObjectModel.ObservableCollection<object>(this.bodyAnalysisField);
                    this._bodyAnalysisObservableCollectionField.CollectionChanged += (s, e) => { this.BodyAnalysisObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>; };
                }
                return _bodyAnalysisObservableCollectionField;
            }
            set
            {
                _bodyAnalysisObservableCollectionField = value;
                if(value == null || value.Count == 0)
                {
                    this.BodyAnalysis = null;
                }
                else
                {
                    this.BodyAnalysis = value.Select(i => (BodyAnalysisType)i).ToArray();
                }
                this.RaisePropertyChanged("BodyAnalysisObservableCollection");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int BodyAnalysisErrors
        {
            get => this._bodyAnalysisErrors;
            set
            {
                this._bodyAnalysisErrors = value;
                this.RaisePropertyChanged("BodyAnalysisErrors");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BodyAnalysis", Order=5)]
		public BodyAnalysisType[] BodyAnalysis
		{
			get
			{
				return this.bodyAnalysisField;
			}
			set
			{
				this.bodyAnalysisField = value;
				this.RaisePropertyChanged("BodyAnalysis");
			}
		}

        private System.Collections.ObjectModel.ObservableCollection<object> _bodyAnalysisObservableCollectionField;

        private int _bodyAnalysisErrors;

        private AttributesType attributesField;

		private ConsigneeTraderType consigneeTraderField;

		private ExciseMovementType exciseMovementField;

		private ConsignorTraderType consignorTraderField;

		private AnalysisType analysisField;

		private BodyAnalysisType[] bodyAnalysisField;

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
