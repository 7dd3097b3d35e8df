using System;
using System.Linq;
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.ESAD.Models.PL816 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public partial class InformationForMovementGuaranteeType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ExciseMovementType ExciseMovementBinding
        {
            get
            {
                if (this.ExciseMovement == null)
                    this.ExciseMovement = new ExciseMovementType();

                return this.ExciseMovement;
            }

            set
            {
                this.ExciseMovement = value;
                this.RaisePropertyChanged("ExciseMovementBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CustomsOfficeType DestinationOfficeBinding
        {
            get
            {
                if (this.DestinationOffice == null)
                    this.DestinationOffice = new CustomsOfficeType();

                return this.DestinationOffice;
            }

            set
            {
                this.DestinationOffice = value;
                this.RaisePropertyChanged("DestinationOfficeBinding");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsZeroRatedTax
        {
            get
            {
                bool result = this.BodyEsadObservableCollection.Count > 0
                    ? this.BodyEsadObservableCollection.All(b =>
                        ((BodyEsadType)b).ZeroRatedExciseTaxString == EnumHelper.GetXmlEnumAttribute(Logic.Models.Flag.YES_OR_TRUE))
                    : false;

                if (!result && this.MovementGuarantee == null)
                {
                    this.MovementGuarantee = new MovementGuaranteeType();
                }
                else if (result)
                {
                    this.MovementGuarantee = null;
                }

                return result;
            }
        }

        private int _bodyEsadErrorsField;

        private System.Collections.ObjectModel.ObservableCollection<object> _bodyEsadObservableCollectionField;

        private ExciseMovementType exciseMovementField;

        private CustomsOfficeType destinationOfficeField;

        private MovementGuaranteeType movementGuaranteeField;

        private BodyEsadType[] bodyEsadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int BodyEsadErrors
        {
            get
            {
                return this._bodyEsadErrorsField;
            }

            set
            {
                this._bodyEsadErrorsField = value;
                this.RaisePropertyChanged("BodyEsadErrors");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> BodyEsadObservableCollection
        {
            get
            {
                if (this._bodyEsadObservableCollectionField == null || this._bodyEsadObservableCollectionField.Count == 0)
                {
                    if (this.bodyEsadField == null)
                    {
                        this._bodyEsadObservableCollectionField = new System.Collections.ObjectModel.ObservableCollection<object>();
                    }
                    else
                    {
                        this._bodyEsadObservableCollectionField = new System.Collections.ObjectModel.ObservableCollection<object>(
                            this.bodyEsadField.Select((bodyEsad, index) =>
                            {
                                bodyEsad.BodyRecordUniqueReference = (index + 1).ToString();

                                bodyEsad.ZeroRatedExciseTaxChanged -= Body_ZeroRatedExciseTaxChanged;
                                bodyEsad.ZeroRatedExciseTaxChanged += Body_ZeroRatedExciseTaxChanged;

                                return bodyEsad;
                            }));
                    }

                    this._bodyEsadObservableCollectionField.CollectionChanged += (s, e) =>
                    {
                        this.BodyEsadObservableCollection = s as System.Collections.ObjectModel.ObservableCollection<object>;
                    };
                }

                return this._bodyEsadObservableCollectionField;
            }

            set
            {
                this._bodyEsadObservableCollectionField = value;

                if (this._bodyEsadObservableCollectionField == null || this._bodyEsadObservableCollectionField.Count == 0)
                {
                    this.BodyEsad = null;
                }
                else
                {
                    this.BodyEsad = value.Select<object, BodyEsadType>((i, index) =>
                    {
                        BodyEsadType bodyEsad = (BodyEsadType)i;
                        bodyEsad.BodyRecordUniqueReference = (index + 1).ToString();

                        bodyEsad.ZeroRatedExciseTaxChanged -= Body_ZeroRatedExciseTaxChanged;
                        bodyEsad.ZeroRatedExciseTaxChanged += Body_ZeroRatedExciseTaxChanged;

                        return bodyEsad;
                    }).ToArray();
                }

                Body_ZeroRatedExciseTaxChanged(this, EventArgs.Empty);
                this.RaisePropertyChanged("BodyEsadObservableCollection");
            }
        }

        private void Body_ZeroRatedExciseTaxChanged(object sender, EventArgs e)
        {
            this.RaisePropertyChanged("IsZeroRatedTax");
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExciseMovementType ExciseMovement {
            get {
                return this.exciseMovementField;
            }
            set {
                this.exciseMovementField = value;
                this.RaisePropertyChanged("ExciseMovement");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomsOfficeType DestinationOffice {
            get {
                return this.destinationOfficeField;
            }
            set {
                this.destinationOfficeField = value;
                this.RaisePropertyChanged("DestinationOffice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MovementGuaranteeType MovementGuarantee {
            get {
                return this.movementGuaranteeField;
            }
            set {
                this.movementGuaranteeField = value;
                this.RaisePropertyChanged("MovementGuarantee");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEsad", Order=3)]
        public BodyEsadType[] BodyEsad {
            get {
                return this.bodyEsadField;
            }
            set {
                this.bodyEsadField = value;
                this.RaisePropertyChanged("BodyEsad");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
