namespace Logic.Models.PL733
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class ExciseProductType : object, Logic.Models.Interfaces.IExciseProductType, Logic.Models.Interfaces.IDictionaryEntryType, System.ComponentModel.INotifyPropertyChanged {
        private string exciseProductsCategoryCodeField;

        private string exciseProductCodeField;

        private string unitOfMeasureCodeField;

        private Logic.Models.Flag alcoholicStrengthApplicabilityFlagField;

        private Logic.Models.Flag degreePlatoApplicabilityFlagField;

        private Logic.Models.Flag densityApplicabilityFlagField;

        private LSDDescriptionType[] languageSpecificDataField;

        private ActionType actionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string ExciseProductsCategoryCode {
            get {
                return this.exciseProductsCategoryCodeField;
            }
            set {
                this.exciseProductsCategoryCodeField = value;
                this.RaisePropertyChanged("ExciseProductsCategoryCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
                this.RaisePropertyChanged("ExciseProductCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
                this.RaisePropertyChanged("UnitOfMeasureCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Logic.Models.Flag AlcoholicStrengthApplicabilityFlag {
            get {
                return this.alcoholicStrengthApplicabilityFlagField;
            }
            set {
                this.alcoholicStrengthApplicabilityFlagField = value;
                this.RaisePropertyChanged("AlcoholicStrengthApplicabilityFlag");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Logic.Models.Flag DegreePlatoApplicabilityFlag {
            get {
                return this.degreePlatoApplicabilityFlagField;
            }
            set {
                this.degreePlatoApplicabilityFlagField = value;
                this.RaisePropertyChanged("DegreePlatoApplicabilityFlag");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Logic.Models.Flag DensityApplicabilityFlag {
            get {
                return this.densityApplicabilityFlagField;
            }
            set {
                this.densityApplicabilityFlagField = value;
                this.RaisePropertyChanged("DensityApplicabilityFlag");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
                this.RaisePropertyChanged("LanguageSpecificData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }

        Logic.Models.Flag Logic.Models.Interfaces.IExciseProductType.AlcoholicStrengthApplicabilityFlag {
            get { return this.AlcoholicStrengthApplicabilityFlag; }
        }

        Logic.Models.Flag Logic.Models.Interfaces.IExciseProductType.DegreePlatoApplicabilityFlag {
            get { return this.DegreePlatoApplicabilityFlag; }
        }

        Logic.Models.Flag Logic.Models.Interfaces.IExciseProductType.DensityApplicabilityFlag {
            get { return this.DensityApplicabilityFlag; }
        }

        Logic.Models.Interfaces.ILSDDescriptionType[] Logic.Models.Interfaces.IExciseProductType.LanguageSpecificData {
            get { return this.LanguageSpecificData; }
        }

        Logic.Models.Interfaces.IActionType Logic.Models.Interfaces.IDictionaryEntryType.Action {
            get { return this.Action; }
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
