#pragma warning disable



namespace Logic.EAD.Models.PL825 {
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using Logic.Models;
    using Logic.Models.Extensions.Validations;
    using Common;
    using Logic.Models.Interfaces;
    using Logic.Utils;
    using System.Linq;
    using Gallatro.Emcs.Common.Common.Enums;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class BodyEadType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string bodyRecordUniqueReferenceField;
        
        private string exciseProductCodeField;
        
        private string cnCodeField;
        
        private decimal quantityField;
        
        private decimal additionalQuantityField;
        
        private bool additionalQuantityFieldSpecified;
        
        private decimal grossMassField;
        
        private decimal netMassField;
        
        private FuelTypeType fuelTypeField;
        
        private bool fuelTypeFieldSpecified;
        
        private Flag notColouredRedAndMarkedFuelOilsField;
        
        private bool notColouredRedAndMarkedFuelOilsFieldSpecified;

        private Flag notColouredBlueAndMarkedFuelOilsField;
        
        private bool notColouredBlueAndMarkedFuelOilsFieldSpecified;
        
        private Flag biofuelContentMeetsQualityRequirementsField;
        
        private bool biofuelContentMeetsQualityRequirementsFieldSpecified;
        
        private LSDFiscalMarkType fiscalMarkField;
        
        private Flag fiscalMarkUsedFlagField;
        
        private bool fiscalMarkUsedFlagFieldSpecified;
        
        private decimal densityField;
        
        private bool densityFieldSpecified;
        
        private LSDCommercialDescriptionType commercialDescriptionField;
        
        private LSDBrandNameOfProductsType brandNameOfProductsField;
        
        private PackageType[] packageField;
        
        private DictionaryItem<IExciseProductType> _exciseProductType;
        private bool _additionalQuantityFieldVisible;
        private bool _notColouredRedAndMarkedFuelOilsFieldVisible;
        private bool _notColouredBlueAndMarkedFuelOilsFieldVisible;
        private int _packageErrorsField;
        private ObservableCollection<object> _packageObservableCollectionField;

        /// <remarks/>
        [XmlIgnore]
        public DictionaryItem<IExciseProductType> ExciseProductBinding { 
            get
            {
                return _exciseProductType;
            }
            set
            {
                _exciseProductType = value;
                SetSpecifiedFields(value.Value);
                RaisePropertyChanged("ExciseProductBinding");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public string ExciseProductCodeBinding
        {
            get
            {
                return ExciseProductCode;
            }
            set
            {
                ExciseProductCode = value;
                SetSpecifiedFields();
                RaisePropertyChanged("ExciseProductCodeBinding");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string CnCodeBinding
        {
            get
            {
                return CnCode;
            }
            set
            {
                CnCode = value;
                IsBiofuelContentMeetsQualityRequirementsRequired(true);
                IsNotColouredBlueAndMarkedFuelOilsRequired(true);
                IsNotColouredRedAndMarkedFuelOilsRequired(true);
                RaisePropertyChanged("CnCodeBinding");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public decimal? AdditionalQuantityBinding
        {
            get
            {
                if (IsAdditionalQuantityRequired())
                {
                    return AdditionalQuantitySpecified ? AdditionalQuantity : 0;
                }
                return AdditionalQuantitySpecified ? AdditionalQuantity : (decimal?)null;
            }
            set
            {
                AdditionalQuantity = value ?? 0;
                if (!IsAdditionalQuantityRequired())
                {
                    AdditionalQuantitySpecified = value != null;
                }
                RaisePropertyChanged("AdditionalQuantityBinding");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool AdditionalQuantityVisible
        {
            get
            {
                return _additionalQuantityFieldVisible;
            }
            set
            {
                _additionalQuantityFieldVisible = value;
                RaisePropertyChanged("AdditionalQuantityVisible");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string FuelTypeString
        {
            get
            {
                if (FuelTypeSpecified)
                {
                    return EnumHelper.GetXmlEnumAttribute(FuelType);
                }
                return "-1";
            }
            set
            {
                if (value == "-1") FuelTypeSpecified = false;
                else
                {
                    FuelTypeSpecified = true;
                    FuelType = EnumHelper.ParseByXmlEnumAttribute<FuelTypeType>(value);
                }

                IsAdditionalQuantityRequired(true);
                RaisePropertyChanged("FuelTypeString");

            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string NotColouredRedAndMarkedFuelOilsString
        {
            get
            {
                if (NotColouredRedAndMarkedFuelOilsSpecified)
                {
                    return EnumHelper.GetXmlEnumAttribute(NotColouredRedAndMarkedFuelOils);
                }
                return "-1";
            }
            set
            {
                if (value == "-1") NotColouredRedAndMarkedFuelOilsSpecified = false;
                else
                {
                    NotColouredRedAndMarkedFuelOilsSpecified = true;
                    NotColouredRedAndMarkedFuelOils = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
                }

                IsAdditionalQuantityRequired(true);
                RaisePropertyChanged("NotColouredRedAndMarkedFuelOilsString");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public bool NotColouredRedAndMarkedFuelOilsVisible
        {
            get
            {
                return _notColouredRedAndMarkedFuelOilsFieldVisible;
            }
            set
            {
                _notColouredRedAndMarkedFuelOilsFieldVisible = value;
                RaisePropertyChanged("NotColouredRedAndMarkedFuelOilsVisible");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string NotColouredBlueAndMarkedFuelOilsString
        {
            get
            {
                if (NotColouredBlueAndMarkedFuelOilsSpecified)
                {
                    return EnumHelper.GetXmlEnumAttribute(NotColouredBlueAndMarkedFuelOils);
                }
                return "-1";
            }
            set
            {
                if (value == "-1") NotColouredBlueAndMarkedFuelOilsSpecified = false;
                else
                {
                    NotColouredBlueAndMarkedFuelOilsSpecified = true;
                    NotColouredBlueAndMarkedFuelOils = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
                }

                IsAdditionalQuantityRequired(true);
                RaisePropertyChanged("NotColouredBlueAndMarkedFuelOilsString");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public bool NotColouredBlueAndMarkedFuelOilsVisible
        {
            get
            {
                return _notColouredBlueAndMarkedFuelOilsFieldVisible;
            }
            set
            {
                _notColouredBlueAndMarkedFuelOilsFieldVisible = value;
                RaisePropertyChanged("NotColouredBlueAndMarkedFuelOilsVisible");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string BiofuelContentMeetsQualityRequirementsString
        {
            get
            {
                if (BiofuelContentMeetsQualityRequirementsSpecified)
                {
                    return EnumHelper.GetXmlEnumAttribute(BiofuelContentMeetsQualityRequirements);
                }
                return "-1";
            }
            set
            {
                if (value == "-1") BiofuelContentMeetsQualityRequirementsSpecified = false;
                else
                {
                    BiofuelContentMeetsQualityRequirementsSpecified = true;
                    BiofuelContentMeetsQualityRequirements = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
                }

                RaisePropertyChanged("BiofuelContentMeetsQualityRequirementsString");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public string FiscalMarkUsedFlagString
        {
            get
            {
                if (FiscalMarkUsedFlagSpecified)
                {
                    return EnumHelper.GetXmlEnumAttribute(FiscalMarkUsedFlag);
                }
                return "-1";
            }
            set
            {
                if (value == "-1") FiscalMarkUsedFlagSpecified = false;
                else
                {
                    FiscalMarkUsedFlagSpecified = true;
                    FiscalMarkUsedFlag = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
                }
                RaisePropertyChanged("FiscalMarkUsedFlagString");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public decimal? DensityBinding
        {
            get
            {
                return DensitySpecified ? Density : 0;
            }
            set
            {
                Density = value ?? 0;
                IsAdditionalQuantityRequired(true);
                RaisePropertyChanged("DensityBinding");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public int PackageErrors
        {
            get
            {
                return _packageErrorsField;
            }
            set
            {
                _packageErrorsField = value;
                RaisePropertyChanged("PackageErrors");
            }
        }
        /// <remarks/>
        [XmlIgnore]
        public ObservableCollection<object> PackageObservableCollection
        {
            get
            {
                if (_packageObservableCollectionField == null || _packageObservableCollectionField.Count == 0)
                {
                    _packageObservableCollectionField = packageField == null ?
                        new ObservableCollection<object>() :
                        new ObservableCollection<object>(packageField);
                    _packageObservableCollectionField.CollectionChanged += (s, e) => PackageObservableCollection = s as ObservableCollection<object>;
                }
                return _packageObservableCollectionField;
            }
            set
            {
                _packageObservableCollectionField = value;
                Package = _packageObservableCollectionField == null || _packageObservableCollectionField.Count == 0 ?
                    null :
                    value.Select(i => (PackageType) i).ToArray();
                RaisePropertyChanged("PackageObservableCollection");
            }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(BodyRecordUniqueReference),
                BodyRecordUniqueReference, new ModelValidator
                {
                    FieldName = "Numer identyfikacyjny pozycji towarowej",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(ExciseProductBinding),
                ExciseProductBinding, new ModelValidator
                {
                    FieldName = "Kod wyrobu akcyzowego",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(CnCodeBinding),
                CnCodeBinding, new ModelValidator
                {
                    FieldName = "Kod CN",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(Quantity),
                Quantity, new ModelValidator
                {
                    FieldName = "Ilość",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(AdditionalQuantityBinding),
                AdditionalQuantityBinding, new ModelValidator
                {
                    FieldName = "Ilość w dodatkowej jednostce miary",
                    RequirementCondition = () => IsAdditionalQuantityRequired()
                 });
            AddOrReplaceModelValidator(nameof(GrossMass),
                GrossMass, new ModelValidator
                {
                    FieldName = "Masa brutto",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(NetMass),
                NetMass, new ModelValidator
                {
                    FieldName = "Masa netto",
                    IsRequired = true
                 });
            AddOrReplaceModelValidator(nameof(DensityBinding),
                DensityBinding, new ModelValidator
                {
                    FieldName = "Gęstość",
                    RequirementCondition = () => DensitySpecified
                 });
            AddOrReplaceModelValidator(nameof(FiscalMarkUsedFlagString),
                FiscalMarkUsedFlagSpecified, new ModelValidator
                {
                    FieldName = "Znaki akcyzy",
                    RequirementCondition = () => IsFiscalMarkUsedFlagRequired()
                 });
            AddOrReplaceModelValidator(nameof(NotColouredRedAndMarkedFuelOilsString),
                NotColouredRedAndMarkedFuelOilsSpecified, new ModelValidator
                {
                    FieldName = "Oleje opałowe niepodlegające barwieniu na czerwono i oznaczeniu",
                    RequirementCondition = () => IsNotColouredRedAndMarkedFuelOilsRequired() && !NotColouredBlueAndMarkedFuelOilsSpecified
                 });
            AddOrReplaceModelValidator(nameof(NotColouredBlueAndMarkedFuelOilsString),
                NotColouredBlueAndMarkedFuelOilsSpecified, new ModelValidator
                {
                    FieldName = "Oleje opałowe niepodlegające barwieniu na niebiesko i oznaczeniu",
                    RequirementCondition = () => IsNotColouredBlueAndMarkedFuelOilsRequired() && !NotColouredRedAndMarkedFuelOilsSpecified
                 });
            AddOrReplaceModelValidator(nameof(BiofuelContentMeetsQualityRequirementsString),
                BiofuelContentMeetsQualityRequirementsSpecified, new ModelValidator
                {
                    FieldName = "Biokomponenty oraz paliwo spełniające wymagania jakościowe",
                    RequirementCondition = () => IsBiofuelContentMeetsQualityRequirementsRequired()
                 });
            AddOrReplaceModelValidator(nameof(FuelTypeString),
                FuelTypeSpecified, new ModelValidator
                {
                    FieldName = "Rodzaj paliwa",
                    RequirementCondition = () => IsFuelTypeRequired()
                 });

        }

        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void SetSpecifiedFields()
        {
            IsAdditionalQuantityRequired(true);
            IsBiofuelContentMeetsQualityRequirementsRequired(true);
            IsFuelTypeRequired(true);
            IsNotColouredBlueAndMarkedFuelOilsRequired(true);
            IsNotColouredRedAndMarkedFuelOilsRequired(true);
        }

        protected void SetSpecifiedFields(IExciseProductType exciseProduct)
        {
            DensitySpecified = exciseProduct?.DensityApplicabilityFlag == Flag.YES_OR_TRUE;
            if (!DensitySpecified)
                DensityBinding = null;
        }

        private bool IsAdditionalQuantityRequired(bool setSpecified = false)
        {
            if (setSpecified)
                AdditionalQuantityVisible = true;
            if (ProductRequirementHelper.IsAdditionalQuantityRequired(ExciseProductCode, DensityBinding, FuelTypeString, NotColouredBlueAndMarkedFuelOilsString,
                NotColouredRedAndMarkedFuelOilsString))
            {
                AdditionalQuantitySpecified = true;
                return true;
            }

            if (ProductRequirementHelper.IsAdditionalQuantityOptional(ExciseProductCode))
            {
                return false;
            }

            if (setSpecified)
            {
                AdditionalQuantitySpecified = false;
                AdditionalQuantityBinding = null;
                AdditionalQuantityVisible = false;
            }
            return false;
        }

        private bool IsBiofuelContentMeetsQualityRequirementsRequired(bool setSpecified = false)
        {
            if (ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired(ExciseProductCode, CnCode, DensityBinding))
                return true;
            if (setSpecified)
                BiofuelContentMeetsQualityRequirementsString = "-1";
            return false;
        }

        private bool IsFiscalMarkUsedFlagRequired(bool setSpecified = false)
        {
            if (ProductRequirementHelper.IsFiscalMarkUsedFlagRequired(ExciseProductCode))
                return true;
            return false;
        }

        private bool IsFuelTypeRequired(bool setSpecified = false)
        {
            if (ProductRequirementHelper.IsFuelTypeRequired(ExciseProductCode))
                return true;

            if (ProductRequirementHelper.IsFuelTypeOptional(ExciseProductCode))
                return false;

            if(setSpecified)
                FuelTypeString = "-1";
            
            return false;
        }

        private bool IsNotColouredBlueAndMarkedFuelOilsRequired(bool setSpecified = false)
        {
            if (setSpecified)
                NotColouredBlueAndMarkedFuelOilsVisible = true;
            if (ProductRequirementHelper.IsNotColouredBlueAndMarkedFuelOilsRequired(ExciseProductCode, CnCode))
                return true;
            if (setSpecified)
            {
                NotColouredBlueAndMarkedFuelOilsString = "-1";
                NotColouredBlueAndMarkedFuelOilsVisible = false;
            }
            return false;
        }

        private bool IsNotColouredRedAndMarkedFuelOilsRequired(bool setSpecified = false)
        {
            if (setSpecified)
                NotColouredRedAndMarkedFuelOilsVisible = true;
            if (ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired(ExciseProductCode, CnCode))
                return true;
            if (setSpecified)
            {
                NotColouredRedAndMarkedFuelOilsString = "-1";
                NotColouredRedAndMarkedFuelOilsVisible = false;
            }
            return false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
                RaisePropertyChanged("BodyRecordUniqueReference");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
                RaisePropertyChanged("ExciseProductCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
                RaisePropertyChanged("CnCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal AdditionalQuantity {
            get {
                return this.additionalQuantityField;
            }
            set {
                this.additionalQuantityField = value;
                RaisePropertyChanged("AdditionalQuantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalQuantitySpecified {
            get {
                return this.additionalQuantityFieldSpecified;
            }
            set {
                this.additionalQuantityFieldSpecified = value;
                RaisePropertyChanged("AdditionalQuantitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal GrossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
                RaisePropertyChanged("GrossMass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal NetMass {
            get {
                return this.netMassField;
            }
            set {
                this.netMassField = value;
                RaisePropertyChanged("NetMass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FuelTypeType FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
                RaisePropertyChanged("FuelType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified {
            get {
                return this.fuelTypeFieldSpecified;
            }
            set {
                this.fuelTypeFieldSpecified = value;
                RaisePropertyChanged("FuelTypeSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Flag NotColouredRedAndMarkedFuelOils {
            get {
                return this.notColouredRedAndMarkedFuelOilsField;
            }
            set {
                this.notColouredRedAndMarkedFuelOilsField = value;
                RaisePropertyChanged("NotColouredRedAndMarkedFuelOils");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredRedAndMarkedFuelOilsSpecified {
            get {
                return this.notColouredRedAndMarkedFuelOilsFieldSpecified;
            }
            set {
                this.notColouredRedAndMarkedFuelOilsFieldSpecified = value;
                RaisePropertyChanged("NotColouredRedAndMarkedFuelOilsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Flag NotColouredBlueAndMarkedFuelOils {
            get {
                return this.notColouredBlueAndMarkedFuelOilsField;
            }
            set {
                this.notColouredBlueAndMarkedFuelOilsField = value;
                RaisePropertyChanged("NotColouredBlueAndMarkedFuelOils");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredBlueAndMarkedFuelOilsSpecified {
            get {
                return this.notColouredBlueAndMarkedFuelOilsFieldSpecified;
            }
            set {
                this.notColouredBlueAndMarkedFuelOilsFieldSpecified = value;
                RaisePropertyChanged("NotColouredBlueAndMarkedFuelOilsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Flag BiofuelContentMeetsQualityRequirements {
            get {
                return this.biofuelContentMeetsQualityRequirementsField;
            }
            set {
                this.biofuelContentMeetsQualityRequirementsField = value;
                RaisePropertyChanged("BiofuelContentMeetsQualityRequirements");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BiofuelContentMeetsQualityRequirementsSpecified {
            get {
                return this.biofuelContentMeetsQualityRequirementsFieldSpecified;
            }
            set {
                this.biofuelContentMeetsQualityRequirementsFieldSpecified = value;
                RaisePropertyChanged("BiofuelContentMeetsQualityRequirementsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LSDFiscalMarkType FiscalMark {
            get {
                return this.fiscalMarkField;
            }
            set {
                this.fiscalMarkField = value;
                RaisePropertyChanged("FiscalMark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Flag FiscalMarkUsedFlag {
            get {
                return this.fiscalMarkUsedFlagField;
            }
            set {
                this.fiscalMarkUsedFlagField = value;
                RaisePropertyChanged("FiscalMarkUsedFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalMarkUsedFlagSpecified {
            get {
                return this.fiscalMarkUsedFlagFieldSpecified;
            }
            set {
                this.fiscalMarkUsedFlagFieldSpecified = value;
                RaisePropertyChanged("FiscalMarkUsedFlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                RaisePropertyChanged("Density");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensitySpecified {
            get {
                return this.densityFieldSpecified;
            }
            set {
                this.densityFieldSpecified = value;
                RaisePropertyChanged("DensitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LSDCommercialDescriptionType CommercialDescription {
            get {
                return this.commercialDescriptionField;
            }
            set {
                this.commercialDescriptionField = value;
                RaisePropertyChanged("CommercialDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public LSDBrandNameOfProductsType BrandNameOfProducts {
            get {
                return this.brandNameOfProductsField;
            }
            set {
                this.brandNameOfProductsField = value;
                RaisePropertyChanged("BrandNameOfProducts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Package", Order=16)]
        public PackageType[] Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
                RaisePropertyChanged("Package");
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

#pragma warning restore
