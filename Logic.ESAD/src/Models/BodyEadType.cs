namespace Logic.ESAD.Models;

using Common;
using Logic.Models;
using Logic.Models.Extensions.Validations;
using Logic.Models.Interfaces;
using Logic.ESAD.Utils;
using Logic.Utils;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

[Serializable()]
[XmlType(Namespace = "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[DesignerCategory("code")]
[XmlInclude(typeof(Logic.ESAD.Models.PL815.FullBodyEadEsadType))]
public class BodyEadType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
{

    private bool _additionalQuantityFieldVisible = false;

    private DictionaryItem<IExciseProductType> _exciseProductType = null;

    private bool _notColouredBlueAndMarkedFuelOilsFieldVisible = false;

    private bool _notColouredRedAndMarkedFuelOilsFieldVisible = false;

    private string bodyRecordUniqueReferenceField;

    private string exciseProductCodeField;

    private string cnCodeField;

    private decimal quantityField;

    private decimal additionalQuantityField;

    private bool additionalQuantityFieldSpecified;

    private decimal grossMassField;

    private decimal netMassField;

    private decimal alcoholicStrengthByVolumeInPercentageField;

    private bool alcoholicStrengthByVolumeInPercentageFieldSpecified;

    private decimal degreePlatoField;

    private bool degreePlatoFieldSpecified;

    private FuelTypeType fuelTypeField;

    private bool fuelTypeFieldSpecified;

    private Flag notColouredRedAndMarkedFuelOilsField;

    private bool notColouredRedAndMarkedFuelOilsFieldSpecified;

    private Flag notColouredBlueAndMarkedFuelOilsField;

    private bool notColouredBlueAndMarkedFuelOilsFieldSpecified;

    private Flag biofuelContentMeetsQualityRequirementsField;

    private bool biofuelContentMeetsQualityRequirementsFieldSpecified;

    private decimal maxRetailPriceField;

    private bool maxRetailPriceFieldSpecified;

    private LSDFiscalMarkType fiscalMarkField;

    private Flag fiscalMarkUsedFlagField;

    private bool fiscalMarkUsedFlagFieldSpecified;

    private LSDDesignationOfOriginType designationOfOriginField;

    private string sizeOfProducerField;

    private decimal densityField;

    private bool densityFieldSpecified;

    private LSDCommercialDescriptionType commercialDescriptionField;

    private LSDBrandNameOfProductsType brandNameOfProductsField;

    private LSDMaturationPeriodOrAgeOfProductsType maturationPeriodOrAgeOfProductsField;

    private LSDIndependentSmallProducersDeclarationType independentSmallProducersDeclarationField;

    private decimal quantityOfDisposableDevicesField;

    private bool quantityOfDisposableDevicesFieldSpecified;

    private Flag zeroRatedExciseTaxField;

    private bool zeroRatedExciseTaxFieldSpecified;

    [XmlIgnore()]
    public DictionaryItem<IExciseProductType> ExciseProductBinding
    {
        get
        {
            return _exciseProductType;
        }
        set
        {
            _exciseProductType = value;
            SetSpecifiedFields(value.Value);
            RaisePropertyChanged("ExciseProductBinding");
            RaisePropertyChanged(nameof(IsDensityApplicable));
        }
    }

    [XmlIgnore()]
    public string ExciseProductCodeBinding
    {
        get { return ExciseProductCode; }
        set
        {
            ExciseProductCode = value;
            SetSpecifiedFields();
            RaisePropertyChanged("ExciseProductCodeBinding");
            RaisePropertyChanged(nameof(IsDensityApplicable));
        }
    }

    [XmlIgnore()]
    public string CnCodeBinding
    {
        get { return CnCode; }
        set
        {
            CnCode = value;
            IsBiofuelContentMeetsQualityRequirementsRequired(true);
            IsNotColouredBlueAndMarkedFuelOilsRequired(true);
            IsNotColouredRedAndMarkedFuelOilsRequired(true);
            ClearZeroRatedExciseTaxIfNotApplicable();
            RaisePropertyChanged("CnCodeBinding");
        }
    }

    [XmlIgnore()]
    public decimal? AdditionalQuantityBinding
    {
        get
        {
            if (IsAdditionalQuantityRequired(false))
            {
                return AdditionalQuantitySpecified ? AdditionalQuantity : 0;
            }
            else if (!AdditionalQuantitySpecified)
            {
                return null;
            }
            else
            {
                return AdditionalQuantity;
            }
        }
        set
        {
            AdditionalQuantity = value.HasValue ? value.Value : 0;
            if (!IsAdditionalQuantityRequired(false))
            {
                AdditionalQuantitySpecified = value.HasValue;
            }
            RaisePropertyChanged("AdditionalQuantityBinding");
        }
    }

    [XmlIgnore()]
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

    [XmlIgnore()]
    public decimal? AlcoholicStrengthBinding
    {
        get
        {
            return AlcoholicStrengthByVolumeInPercentageSpecified ? AlcoholicStrengthByVolumeInPercentage : 0;
        }
        set
        {
            AlcoholicStrengthByVolumeInPercentage = value.HasValue ? value.Value : 0;
            RaisePropertyChanged("AlcoholicStrengthBinding");
        }
    }

    [XmlIgnore()]
    public decimal? DegreePlatoBinding
    {
        get
        {
            return DegreePlatoSpecified ? DegreePlato : 0;
        }
        set
        {
            DegreePlato = value.HasValue ? value.Value : 0;
            RaisePropertyChanged("DegreePlatoBinding");
        }
    }

    [XmlIgnore()]
    public string FuelTypeString
    {
        get
        {
            if (!FuelTypeSpecified)
            {
                return "-1";
            }
            return EnumHelper.GetXmlEnumAttribute(FuelType);
        }
        set
        {
            if (value == "-1")
            {
                FuelTypeSpecified = false;
            }
            else
            {
                FuelTypeSpecified = true;
                FuelType = EnumHelper.ParseByXmlEnumAttribute<FuelTypeType>(value);
            }
            IsAdditionalQuantityRequired(true);
            RaisePropertyChanged("FuelTypeString");
        }
    }

    [XmlIgnore()]
    public string NotColouredRedAndMarkedFuelOilsString
    {
        get
        {
            if (IsNotColouredRedAndMarkedFuelOilsRequired(false))
            {
                if (!NotColouredRedAndMarkedFuelOilsSpecified)
                {
                    return "-1";
                }
                return EnumHelper.GetXmlEnumAttribute(NotColouredRedAndMarkedFuelOils);
            }
            return null;
        }
        set
        {
            if (value == "-1")
            {
                NotColouredRedAndMarkedFuelOilsSpecified = false;
            }
            else
            {
                NotColouredRedAndMarkedFuelOilsSpecified = true;
                NotColouredRedAndMarkedFuelOils = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
            }
            IsAdditionalQuantityRequired(true);
            RaisePropertyChanged("NotColouredRedAndMarkedFuelOilsString");
        }
    }

    [XmlIgnore()]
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

    [XmlIgnore()]
    public string NotColouredBlueAndMarkedFuelOilsString
    {
        get
        {
            if (IsNotColouredBlueAndMarkedFuelOilsRequired(false))
            {
                if (!NotColouredBlueAndMarkedFuelOilsSpecified)
                {
                    return "-1";
                }
                return EnumHelper.GetXmlEnumAttribute(NotColouredBlueAndMarkedFuelOils);
            }
            return null;
        }
        set
        {
            if (value == "-1")
            {
                NotColouredBlueAndMarkedFuelOilsSpecified = false;
            }
            else
            {
                NotColouredBlueAndMarkedFuelOilsSpecified = true;
                NotColouredBlueAndMarkedFuelOils = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
            }
            IsAdditionalQuantityRequired(true);
            RaisePropertyChanged("NotColouredBlueAndMarkedFuelOilsString");
        }
    }

    [XmlIgnore()]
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

    [XmlIgnore()]
    public string BiofuelContentMeetsQualityRequirementsString
    {
        get
        {
            if (!BiofuelContentMeetsQualityRequirementsSpecified)
            {
                return "-1";
            }
            return EnumHelper.GetXmlEnumAttribute(BiofuelContentMeetsQualityRequirements);
        }
        set
        {
            if (value == "-1")
            {
                BiofuelContentMeetsQualityRequirementsSpecified = false;
            }
            else
            {
                BiofuelContentMeetsQualityRequirementsSpecified = true;
                BiofuelContentMeetsQualityRequirements = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
            }
            RaisePropertyChanged("BiofuelContentMeetsQualityRequirementsString");
        }
    }

    [XmlIgnore()]
    public decimal? MaxRetailPriceBinding
    {
        get
        {
            return MaxRetailPriceSpecified ? MaxRetailPrice : 0;
        }
        set
        {
            MaxRetailPrice = value.HasValue ? value.Value : 0;
            RaisePropertyChanged("MaxRetailPriceBinding");
        }
    }

    [XmlIgnore()]
    public string FiscalMarkUsedFlagString
    {
        get
        {
            if (!FiscalMarkUsedFlagSpecified)
            {
                return "-1";
            }
            return EnumHelper.GetXmlEnumAttribute(FiscalMarkUsedFlag);
        }
        set
        {
            if (value == "-1")
            {
                FiscalMarkUsedFlagSpecified = false;
            }
            else
            {
                FiscalMarkUsedFlagSpecified = true;
                FiscalMarkUsedFlag = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
            }
            IsMaxRetailPriceRequired(true);
            RaisePropertyChanged("FiscalMarkUsedFlagString");
        }
    }

    [XmlIgnore()]
    public decimal? DensityBinding
    {
        get
        {
            if (!DensitySpecified)
            {
                return null;
            }
            return Density;
        }
        set
        {
            Density = value ?? 0;
            DensitySpecified = value.HasValue;
            IsAdditionalQuantityRequired(true);
            RaisePropertyChanged("DensityBinding");
        }
    }

    public event ZeroRatedExciseTaxChangedEventHandler ZeroRatedExciseTaxChanged;

    [XmlIgnore()]
    public string ZeroRatedExciseTaxString
    {
        get
        {
            if (!ZeroRatedExciseTaxSpecified)
            {
                return "-1";
            }
            return EnumHelper.GetXmlEnumAttribute(ZeroRatedExciseTax);
        }
        set
        {
            if (value == "-1")
            {
                ZeroRatedExciseTaxSpecified = false;
            }
            else
            {
                ZeroRatedExciseTaxSpecified = true;
                ZeroRatedExciseTax = EnumHelper.ParseByXmlEnumAttribute<Flag>(value);
            }
            ZeroRatedExciseTaxChanged?.Invoke(this, EventArgs.Empty);
            RaisePropertyChanged("ZeroRatedExciseTaxString");
        }
    }

    [XmlIgnore()]
    public bool IsDensityApplicable
    {
        get
        {
            if (ExciseProductCode == "O100" || ExciseProductCode == "N100")
            {
                return true;
            }

            if (ExciseProductBinding?.Value != null && ExciseProductBinding.Value.DensityApplicabilityFlag == Flag.YES_OR_TRUE)
            {
                return true;
            }

            return false;
        }
    }

    protected override void InitiatePropertyValidatorDictionary()
    {
        AddOrReplaceModelValidator(nameof(BodyRecordUniqueReference), BodyRecordUniqueReference, new ModelValidator
        {
            FieldName = Strings.FieldBodyRecordUniqueReference,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(ExciseProductBinding), ExciseProductBinding, new ModelValidator
        {
            FieldName = Strings.FieldExciseProduct,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(CnCodeBinding), CnCodeBinding, new ModelValidator
        {
            FieldName = Strings.FieldCnCode,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(Quantity), Quantity, new ModelValidator
        {
            FieldName = Strings.FieldQuantity,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(AdditionalQuantityBinding), AdditionalQuantityBinding, new ModelValidator
        {
            FieldName = Strings.FieldAdditionalQuantity,
            RequirementCondition = () => IsAdditionalQuantityRequired(false)
        });
        AddOrReplaceModelValidator(nameof(GrossMass), GrossMass, new ModelValidator
        {
            FieldName = Strings.FieldGrossMass,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(NetMass), NetMass, new ModelValidator
        {
            FieldName = Strings.FieldNetMass,
            IsRequired = true
        });
        AddOrReplaceModelValidator(nameof(AlcoholicStrengthBinding), AlcoholicStrengthBinding, new ModelValidator
        {
            FieldName = Strings.FieldAlcoholicStrength,
            RequirementCondition = () => AlcoholicStrengthByVolumeInPercentageSpecified
        });
        AddOrReplaceModelValidator(nameof(DegreePlatoBinding), DegreePlatoBinding, new ModelValidator
        {
            FieldName = Strings.FieldDegreePlato,
            RequirementCondition = () => DegreePlatoSpecified
        });
        AddOrReplaceModelValidator(nameof(DensityBinding), DensityBinding, new ModelValidator
        {
            FieldName = Strings.FieldDensity,
            RequirementCondition = () => ExciseProductBinding?.Value != null && ExciseProductBinding.Value.DensityApplicabilityFlag == Flag.YES_OR_TRUE && ExciseProductCode != "O100" && ExciseProductCode != "N100"
        });
        AddOrReplaceModelValidator(nameof(FiscalMarkUsedFlagString), FiscalMarkUsedFlagSpecified, new ModelValidator
        {
            FieldName = Strings.FieldTaxStamps,
            RequirementCondition = () => IsFiscalMarkUsedFlagRequired(false)
        });
        AddOrReplaceModelValidator(nameof(NotColouredRedAndMarkedFuelOilsString), NotColouredRedAndMarkedFuelOilsSpecified, new ModelValidator
        {
            FieldName = Strings.FieldNotColouredRedAndMarkedFuelOils,
            RequirementCondition = () => IsNotColouredRedAndMarkedFuelOilsRequired(false) && !NotColouredBlueAndMarkedFuelOilsSpecified
        });
        AddOrReplaceModelValidator(nameof(NotColouredBlueAndMarkedFuelOilsString), NotColouredBlueAndMarkedFuelOilsSpecified, new ModelValidator
        {
            FieldName = Strings.FieldNotColouredBlueAndMarkedFuelOils,
            RequirementCondition = () => IsNotColouredBlueAndMarkedFuelOilsRequired(false) && !NotColouredRedAndMarkedFuelOilsSpecified
        });
        AddOrReplaceModelValidator(nameof(BiofuelContentMeetsQualityRequirementsString), BiofuelContentMeetsQualityRequirementsSpecified, new ModelValidator
        {
            FieldName = Strings.FieldBiofuelContentMeetsQualityRequirements,
            RequirementCondition = () => IsBiofuelContentMeetsQualityRequirementsRequired(false)
        });
        AddOrReplaceModelValidator(nameof(FuelTypeString), FuelTypeSpecified, new ModelValidator
        {
            FieldName = Strings.FieldFuelType,
            RequirementCondition = () => IsFuelTypeRequired(false)
        });
        AddOrReplaceModelValidator(nameof(MaxRetailPriceBinding), MaxRetailPriceBinding, new ModelValidator
        {
            FieldName = Strings.FieldMaxRetailPrice,
            RequirementCondition = () => MaxRetailPriceSpecified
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
        IsMaxRetailPriceRequired(true);
        IsNotColouredBlueAndMarkedFuelOilsRequired(true);
        IsNotColouredRedAndMarkedFuelOilsRequired(true);
    }

    protected virtual void SetSpecifiedFields(IExciseProductType exciseProduct)
    {
        AlcoholicStrengthByVolumeInPercentageSpecified = exciseProduct?.AlcoholicStrengthApplicabilityFlag == Flag.YES_OR_TRUE;
        if (!AlcoholicStrengthByVolumeInPercentageSpecified)
            AlcoholicStrengthBinding = null;

        DegreePlatoSpecified = exciseProduct?.DegreePlatoApplicabilityFlag == Flag.YES_OR_TRUE;
        if (!DegreePlatoSpecified)
            DegreePlatoBinding = null;

        DensitySpecified = (exciseProduct?.DensityApplicabilityFlag == Flag.YES_OR_TRUE || (exciseProduct?.ExciseProductCode == "O100" || exciseProduct?.ExciseProductCode == "N100"));
        if (!DensitySpecified)
            DensityBinding = null;

        ClearZeroRatedExciseTaxIfNotApplicable();
    }

    private bool IsAdditionalQuantityRequired(bool setSpecified)
    {
        if (setSpecified)
            AdditionalQuantityVisible = true;

        if (ProductRequirementHelper.IsAdditionalQuantityRequired(
               ExciseProductCode,
               DensityBinding,
               FuelTypeString,
               NotColouredBlueAndMarkedFuelOilsString,
               NotColouredRedAndMarkedFuelOilsString
        ))
        {
            AdditionalQuantitySpecified = true;
            return true;
        }

        if (ProductRequirementHelper.IsAdditionalQuantityOptional(ExciseProductCode))
            return false;

        if (setSpecified)
        {
            AdditionalQuantitySpecified = false;
            AdditionalQuantityBinding = null;
            AdditionalQuantityVisible = false;
        }

        return false;
    }

    private bool IsBiofuelContentMeetsQualityRequirementsRequired(bool setSpecified)
    {
        if (ProductRequirementHelper.IsBiofuelContentMeetsQualityRequirementsRequired(
                ExciseProductCode,
                CnCode,
                DensityBinding
        ))
            return true;

        if (setSpecified)
            BiofuelContentMeetsQualityRequirementsString = "-1";
        return false;
    }

    private bool IsFiscalMarkUsedFlagRequired(bool setSpecified)
    {
        if (ProductRequirementHelper.IsFiscalMarkUsedFlagRequired(ExciseProductCode))
            return true;
        return false;
    }

    private bool IsFuelTypeRequired(bool setSpecified)
    {
        if (ProductRequirementHelper.IsFuelTypeRequired(ExciseProductCode))
            return true;

        if (ProductRequirementHelper.IsFuelTypeOptional(ExciseProductCode))
            return false;

        if (setSpecified)
            FuelTypeString = "-1";
        return false;
    }

    private bool IsMaxRetailPriceRequired(bool setSpecified)
    {
        if (setSpecified)
            MaxRetailPriceSpecified = true;

        if (ProductRequirementHelper.IsMaxRetailPriceRequired(
                ExciseProductCode,
                FiscalMarkUsedFlagString
        ))
            return true;

        if (setSpecified)
        {
            MaxRetailPriceSpecified = false;
            MaxRetailPriceBinding = null;
        }
        return false;
    }

    private bool IsNotColouredBlueAndMarkedFuelOilsRequired(bool setSpecified)
    {
        if (setSpecified)
            NotColouredBlueAndMarkedFuelOilsSpecified = true;

        if (ProductRequirementHelper.IsNotColouredBlueAndMarkedFuelOilsRequired(
                ExciseProductCode,
                CnCode
        ))
        {
            NotColouredBlueAndMarkedFuelOilsVisible = true;
            return true;
        }

        if (setSpecified)
        {
            NotColouredBlueAndMarkedFuelOilsString = "-1";
            NotColouredBlueAndMarkedFuelOilsSpecified = false;
            NotColouredBlueAndMarkedFuelOilsVisible = false;
        }

        return false;
    }

    private bool IsNotColouredRedAndMarkedFuelOilsRequired(bool setSpecified)
    {
        if (setSpecified)
            NotColouredRedAndMarkedFuelOilsSpecified = true;

        if (ProductRequirementHelper.IsNotColouredRedAndMarkedFuelOilsRequired(
                ExciseProductCode,
                CnCode
        ))
        {
            NotColouredRedAndMarkedFuelOilsVisible = true;
            return true;
        }

        if (setSpecified)
        {
            NotColouredRedAndMarkedFuelOilsString = "-1";
            NotColouredRedAndMarkedFuelOilsSpecified = false;
            NotColouredRedAndMarkedFuelOilsVisible = false;
        }

        return false;
    }

    private void ClearZeroRatedExciseTaxIfNotApplicable()
    {
        if (ExciseProductBinding?.Value?.ExciseProductsCategoryCode != "E" || !ZeroRatedExciseTaxHelper.CnCodesWhichApplies(CnCode))
        {
            ZeroRatedExciseTaxString = "-1";
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
    public string BodyRecordUniqueReference
    {
        get
        {
            return this.bodyRecordUniqueReferenceField;
        }
        set
        {
            this.bodyRecordUniqueReferenceField = value;
            RaisePropertyChanged("BodyRecordUniqueReference");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
    public string ExciseProductCode
    {
        get
        {
            return this.exciseProductCodeField;
        }
        set
        {
            this.exciseProductCodeField = value;
            RaisePropertyChanged("ExciseProductCode");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
    public string CnCode
    {
        get
        {
            return this.cnCodeField;
        }
        set
        {
            this.cnCodeField = value;
            RaisePropertyChanged("CnCode");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public decimal Quantity
    {
        get
        {
            return this.quantityField;
        }
        set
        {
            this.quantityField = value;
            RaisePropertyChanged("Quantity");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public decimal AdditionalQuantity
    {
        get
        {
            return this.additionalQuantityField;
        }
        set
        {
            this.additionalQuantityField = value;
            RaisePropertyChanged("AdditionalQuantity");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdditionalQuantitySpecified
    {
        get
        {
            return this.additionalQuantityFieldSpecified;
        }
        set
        {
            this.additionalQuantityFieldSpecified = value;
            RaisePropertyChanged("AdditionalQuantitySpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public decimal GrossMass
    {
        get
        {
            return this.grossMassField;
        }
        set
        {
            this.grossMassField = value;
            RaisePropertyChanged("GrossMass");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public decimal NetMass
    {
        get
        {
            return this.netMassField;
        }
        set
        {
            this.netMassField = value;
            RaisePropertyChanged("NetMass");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public decimal AlcoholicStrengthByVolumeInPercentage
    {
        get
        {
            return this.alcoholicStrengthByVolumeInPercentageField;
        }
        set
        {
            this.alcoholicStrengthByVolumeInPercentageField = value;
            RaisePropertyChanged("AlcoholicStrengthByVolumeInPercentage");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AlcoholicStrengthByVolumeInPercentageSpecified
    {
        get
        {
            return this.alcoholicStrengthByVolumeInPercentageFieldSpecified;
        }
        set
        {
            this.alcoholicStrengthByVolumeInPercentageFieldSpecified = value;
            RaisePropertyChanged("AlcoholicStrengthByVolumeInPercentageSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public decimal DegreePlato
    {
        get
        {
            return this.degreePlatoField;
        }
        set
        {
            this.degreePlatoField = value;
            RaisePropertyChanged("DegreePlato");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DegreePlatoSpecified
    {
        get
        {
            return this.degreePlatoFieldSpecified;
        }
        set
        {
            this.degreePlatoFieldSpecified = value;
            RaisePropertyChanged("DegreePlatoSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public FuelTypeType FuelType
    {
        get
        {
            return this.fuelTypeField;
        }
        set
        {
            this.fuelTypeField = value;
            RaisePropertyChanged("FuelType");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FuelTypeSpecified
    {
        get
        {
            return this.fuelTypeFieldSpecified;
        }
        set
        {
            this.fuelTypeFieldSpecified = value;
            RaisePropertyChanged("FuelTypeSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public Flag NotColouredRedAndMarkedFuelOils
    {
        get
        {
            return this.notColouredRedAndMarkedFuelOilsField;
        }
        set
        {
            this.notColouredRedAndMarkedFuelOilsField = value;
            RaisePropertyChanged("NotColouredRedAndMarkedFuelOils");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotColouredRedAndMarkedFuelOilsSpecified
    {
        get
        {
            return this.notColouredRedAndMarkedFuelOilsFieldSpecified;
        }
        set
        {
            this.notColouredRedAndMarkedFuelOilsFieldSpecified = value;
            RaisePropertyChanged("NotColouredRedAndMarkedFuelOilsSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public Flag NotColouredBlueAndMarkedFuelOils
    {
        get
        {
            return this.notColouredBlueAndMarkedFuelOilsField;
        }
        set
        {
            this.notColouredBlueAndMarkedFuelOilsField = value;
            RaisePropertyChanged("NotColouredBlueAndMarkedFuelOils");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotColouredBlueAndMarkedFuelOilsSpecified
    {
        get
        {
            return this.notColouredBlueAndMarkedFuelOilsFieldSpecified;
        }
        set
        {
            this.notColouredBlueAndMarkedFuelOilsFieldSpecified = value;
            RaisePropertyChanged("NotColouredBlueAndMarkedFuelOilsSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public Flag BiofuelContentMeetsQualityRequirements
    {
        get
        {
            return this.biofuelContentMeetsQualityRequirementsField;
        }
        set
        {
            this.biofuelContentMeetsQualityRequirementsField = value;
            RaisePropertyChanged("BiofuelContentMeetsQualityRequirements");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BiofuelContentMeetsQualityRequirementsSpecified
    {
        get
        {
            return this.biofuelContentMeetsQualityRequirementsFieldSpecified;
        }
        set
        {
            this.biofuelContentMeetsQualityRequirementsFieldSpecified = value;
            RaisePropertyChanged("BiofuelContentMeetsQualityRequirementsSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public decimal MaxRetailPrice
    {
        get
        {
            return this.maxRetailPriceField;
        }
        set
        {
            this.maxRetailPriceField = value;
            RaisePropertyChanged("MaxRetailPrice");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxRetailPriceSpecified
    {
        get
        {
            return this.maxRetailPriceFieldSpecified;
        }
        set
        {
            this.maxRetailPriceFieldSpecified = value;
            RaisePropertyChanged("MaxRetailPriceSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public LSDFiscalMarkType FiscalMark
    {
        get
        {
            return this.fiscalMarkField;
        }
        set
        {
            this.fiscalMarkField = value;
            RaisePropertyChanged("FiscalMark");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public Flag FiscalMarkUsedFlag
    {
        get
        {
            return this.fiscalMarkUsedFlagField;
        }
        set
        {
            this.fiscalMarkUsedFlagField = value;
            RaisePropertyChanged("FiscalMarkUsedFlag");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FiscalMarkUsedFlagSpecified
    {
        get
        {
            return this.fiscalMarkUsedFlagFieldSpecified;
        }
        set
        {
            this.fiscalMarkUsedFlagFieldSpecified = value;
            RaisePropertyChanged("FiscalMarkUsedFlagSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public LSDDesignationOfOriginType DesignationOfOrigin
    {
        get
        {
            return this.designationOfOriginField;
        }
        set
        {
            this.designationOfOriginField = value;
            RaisePropertyChanged("DesignationOfOrigin");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 17)]
    public string SizeOfProducer
    {
        get
        {
            return this.sizeOfProducerField;
        }
        set
        {
            this.sizeOfProducerField = value;
            RaisePropertyChanged("SizeOfProducer");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public decimal Density
    {
        get
        {
            return this.densityField;
        }
        set
        {
            this.densityField = value;
            RaisePropertyChanged("Density");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DensitySpecified
    {
        get
        {
            return this.densityFieldSpecified;
        }
        set
        {
            this.densityFieldSpecified = value;
            RaisePropertyChanged("DensitySpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    public LSDCommercialDescriptionType CommercialDescription
    {
        get
        {
            return this.commercialDescriptionField;
        }
        set
        {
            this.commercialDescriptionField = value;
            RaisePropertyChanged("CommercialDescription");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public LSDBrandNameOfProductsType BrandNameOfProducts
    {
        get
        {
            return this.brandNameOfProductsField;
        }
        set
        {
            this.brandNameOfProductsField = value;
            RaisePropertyChanged("BrandNameOfProducts");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public LSDMaturationPeriodOrAgeOfProductsType MaturationPeriodOrAgeOfProducts
    {
        get
        {
            return this.maturationPeriodOrAgeOfProductsField;
        }
        set
        {
            this.maturationPeriodOrAgeOfProductsField = value;
            RaisePropertyChanged("MaturationPeriodOrAgeOfProducts");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public LSDIndependentSmallProducersDeclarationType IndependentSmallProducersDeclaration
    {
        get
        {
            return this.independentSmallProducersDeclarationField;
        }
        set
        {
            this.independentSmallProducersDeclarationField = value;
            RaisePropertyChanged("IndependentSmallProducersDeclaration");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public decimal QuantityOfDisposableDevices
    {
        get
        {
            return this.quantityOfDisposableDevicesField;
        }
        set
        {
            this.quantityOfDisposableDevicesField = value;
            RaisePropertyChanged("QuantityOfDisposableDevices");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuantityOfDisposableDevicesSpecified
    {
        get
        {
            return this.quantityOfDisposableDevicesFieldSpecified;
        }
        set
        {
            this.quantityOfDisposableDevicesFieldSpecified = value;
            RaisePropertyChanged("QuantityOfDisposableDevicesSpecified");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public Flag ZeroRatedExciseTax
    {
        get
        {
            return this.zeroRatedExciseTaxField;
        }
        set
        {
            this.zeroRatedExciseTaxField = value;
            RaisePropertyChanged("ZeroRatedExciseTax");
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZeroRatedExciseTaxSpecified
    {
        get
        {
            return this.zeroRatedExciseTaxFieldSpecified;
        }
        set
        {
            this.zeroRatedExciseTaxFieldSpecified = value;
            RaisePropertyChanged("ZeroRatedExciseTaxSpecified");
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

    public delegate void ZeroRatedExciseTaxChangedEventHandler(object sender, EventArgs e);
}
