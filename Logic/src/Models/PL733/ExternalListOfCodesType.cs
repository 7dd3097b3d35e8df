namespace Logic.Models.PL733
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class ExternalListOfCodesType : object, Logic.Models.Interfaces.IExternalListOfCodes, System.ComponentModel.INotifyPropertyChanged {
        private UnitOfMeasureType[] unitOfMeasureField;

        private LanguageCodeType[] languageCodeField;

        private NationalAdministrationType[] nationalAdministrationField;

        private NationalAdministrationDegreePlatoType[] nationalAdministrationDegreePlatoField;

        private CountryType[] countryField;

        private PackagingCodeType[] packagingCodeField;

        private UnsatisfactoryReasonType[] unsatisfactoryReasonField;

        private EventTypeType[] eventTypeField;

        private EvidenceTypeType[] evidenceTypeField;

        private ReasonForInterruptionType[] reasonForInterruptionField;

        private TransportModeType[] transportModeField;

        private TransportUnitType[] transportUnitField;

        private WineGrowingZoneType[] wineGrowingZoneField;

        private WineOperationType[] wineOperationField;

        private ExciseProductsCategoryType[] exciseProductsCategoryField;

        private ExciseProductType[] exciseProductField;

        private EventSubmittingPersonType[] eventSubmittingPersonField;

        private CnCodeType[] cnCodeField;

        private CorrespondenceCnCodeExciseProductType[] correspondenceCnCodeExciseProductField;

        private CancellationReasonType[] cancellationReasonField;

        private AlertOrRejectionOfEadEsadReasonType[] alertOrRejectionOfEadEsadReasonField;

        private DelayExplanationType[] delayExplanationField;

        private ExciseProductType[] polishExciseProductField;

        private CnCodeType[] polishCnCodeField;

        private CorrespondenceCnCodeExciseProductType[] polishCorrespondenceCnCodeExciseProductField;

        private UnitOfMeasureType[] additionalUnitOfMeasureField;

        private MaximumJourneyTimeParametersType[] maximumJourneyTimeParametersField;

        private MemberStateType[] memberStateAllowingSplittingOnItsTerritoryField;

        private TypeOfDocumentType[] typeOfDocumentField;

        private ManualClosureRequestReasonType[] manualClosureRequestReasonField;

        private ManualClosureRejectionReasonType[] manualClosureRejectionReasonField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitOfMeasure", Order=0)]
        public UnitOfMeasureType[] UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
                this.RaisePropertyChanged("UnitOfMeasure");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LanguageCode", Order=1)]
        public LanguageCodeType[] LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
                this.RaisePropertyChanged("LanguageCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NationalAdministration", Order=2)]
        public NationalAdministrationType[] NationalAdministration {
            get {
                return this.nationalAdministrationField;
            }
            set {
                this.nationalAdministrationField = value;
                this.RaisePropertyChanged("NationalAdministration");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NationalAdministrationDegreePlato", Order=3)]
        public NationalAdministrationDegreePlatoType[] NationalAdministrationDegreePlato {
            get {
                return this.nationalAdministrationDegreePlatoField;
            }
            set {
                this.nationalAdministrationDegreePlatoField = value;
                this.RaisePropertyChanged("NationalAdministrationDegreePlato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Country", Order=4)]
        public CountryType[] Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PackagingCode", Order=5)]
        public PackagingCodeType[] PackagingCode {
            get {
                return this.packagingCodeField;
            }
            set {
                this.packagingCodeField = value;
                this.RaisePropertyChanged("PackagingCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnsatisfactoryReason", Order=6)]
        public UnsatisfactoryReasonType[] UnsatisfactoryReason {
            get {
                return this.unsatisfactoryReasonField;
            }
            set {
                this.unsatisfactoryReasonField = value;
                this.RaisePropertyChanged("UnsatisfactoryReason");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EventType", Order=7)]
        public EventTypeType[] EventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
                this.RaisePropertyChanged("EventType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EvidenceType", Order=8)]
        public EvidenceTypeType[] EvidenceType {
            get {
                return this.evidenceTypeField;
            }
            set {
                this.evidenceTypeField = value;
                this.RaisePropertyChanged("EvidenceType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonForInterruption", Order=9)]
        public ReasonForInterruptionType[] ReasonForInterruption {
            get {
                return this.reasonForInterruptionField;
            }
            set {
                this.reasonForInterruptionField = value;
                this.RaisePropertyChanged("ReasonForInterruption");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransportMode", Order=10)]
        public TransportModeType[] TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
                this.RaisePropertyChanged("TransportMode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransportUnit", Order=11)]
        public TransportUnitType[] TransportUnit {
            get {
                return this.transportUnitField;
            }
            set {
                this.transportUnitField = value;
                this.RaisePropertyChanged("TransportUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WineGrowingZone", Order=12)]
        public WineGrowingZoneType[] WineGrowingZone {
            get {
                return this.wineGrowingZoneField;
            }
            set {
                this.wineGrowingZoneField = value;
                this.RaisePropertyChanged("WineGrowingZone");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WineOperation", Order=13)]
        public WineOperationType[] WineOperation {
            get {
                return this.wineOperationField;
            }
            set {
                this.wineOperationField = value;
                this.RaisePropertyChanged("WineOperation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExciseProductsCategory", Order=14)]
        public ExciseProductsCategoryType[] ExciseProductsCategory {
            get {
                return this.exciseProductsCategoryField;
            }
            set {
                this.exciseProductsCategoryField = value;
                this.RaisePropertyChanged("ExciseProductsCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExciseProduct", Order=15)]
        public ExciseProductType[] ExciseProduct {
            get {
                return this.exciseProductField;
            }
            set {
                this.exciseProductField = value;
                this.RaisePropertyChanged("ExciseProduct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EventSubmittingPerson", Order=16)]
        public EventSubmittingPersonType[] EventSubmittingPerson {
            get {
                return this.eventSubmittingPersonField;
            }
            set {
                this.eventSubmittingPersonField = value;
                this.RaisePropertyChanged("EventSubmittingPerson");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnCode", Order=17)]
        public CnCodeType[] CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
                this.RaisePropertyChanged("CnCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorrespondenceCnCodeExciseProduct", Order=18)]
        public CorrespondenceCnCodeExciseProductType[] CorrespondenceCnCodeExciseProduct {
            get {
                return this.correspondenceCnCodeExciseProductField;
            }
            set {
                this.correspondenceCnCodeExciseProductField = value;
                this.RaisePropertyChanged("CorrespondenceCnCodeExciseProduct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CancellationReason", Order=19)]
        public CancellationReasonType[] CancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
                this.RaisePropertyChanged("CancellationReason");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertOrRejectionOfEadEsadReason", Order=20)]
        public AlertOrRejectionOfEadEsadReasonType[] AlertOrRejectionOfEadEsadReason {
            get {
                return this.alertOrRejectionOfEadEsadReasonField;
            }
            set {
                this.alertOrRejectionOfEadEsadReasonField = value;
                this.RaisePropertyChanged("AlertOrRejectionOfEadEsadReason");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DelayExplanation", Order=21)]
        public DelayExplanationType[] DelayExplanation {
            get {
                return this.delayExplanationField;
            }
            set {
                this.delayExplanationField = value;
                this.RaisePropertyChanged("DelayExplanation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolishExciseProduct", Order=22)]
        public ExciseProductType[] PolishExciseProduct {
            get {
                return this.polishExciseProductField;
            }
            set {
                this.polishExciseProductField = value;
                this.RaisePropertyChanged("PolishExciseProduct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolishCnCode", Order=23)]
        public CnCodeType[] PolishCnCode {
            get {
                return this.polishCnCodeField;
            }
            set {
                this.polishCnCodeField = value;
                this.RaisePropertyChanged("PolishCnCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolishCorrespondenceCnCodeExciseProduct", Order=24)]
        public CorrespondenceCnCodeExciseProductType[] PolishCorrespondenceCnCodeExciseProduct {
            get {
                return this.polishCorrespondenceCnCodeExciseProductField;
            }
            set {
                this.polishCorrespondenceCnCodeExciseProductField = value;
                this.RaisePropertyChanged("PolishCorrespondenceCnCodeExciseProduct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalUnitOfMeasure", Order=25)]
        public UnitOfMeasureType[] AdditionalUnitOfMeasure {
            get {
                return this.additionalUnitOfMeasureField;
            }
            set {
                this.additionalUnitOfMeasureField = value;
                this.RaisePropertyChanged("AdditionalUnitOfMeasure");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumJourneyTimeParameters", Order=26)]
        public MaximumJourneyTimeParametersType[] MaximumJourneyTimeParameters {
            get {
                return this.maximumJourneyTimeParametersField;
            }
            set {
                this.maximumJourneyTimeParametersField = value;
                this.RaisePropertyChanged("MaximumJourneyTimeParameters");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MemberStateAllowingSplittingOnItsTerritory", Order=27)]
        public MemberStateType[] MemberStateAllowingSplittingOnItsTerritory {
            get {
                return this.memberStateAllowingSplittingOnItsTerritoryField;
            }
            set {
                this.memberStateAllowingSplittingOnItsTerritoryField = value;
                this.RaisePropertyChanged("MemberStateAllowingSplittingOnItsTerritory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypeOfDocument", Order=28)]
        public TypeOfDocumentType[] TypeOfDocument {
            get {
                return this.typeOfDocumentField;
            }
            set {
                this.typeOfDocumentField = value;
                this.RaisePropertyChanged("TypeOfDocument");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManualClosureRequestReason", Order=29)]
        public ManualClosureRequestReasonType[] ManualClosureRequestReason {
            get {
                return this.manualClosureRequestReasonField;
            }
            set {
                this.manualClosureRequestReasonField = value;
                this.RaisePropertyChanged("ManualClosureRequestReason");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManualClosureRejectionReason", Order=30)]
        public ManualClosureRejectionReasonType[] ManualClosureRejectionReason {
            get {
                return this.manualClosureRejectionReasonField;
            }
            set {
                this.manualClosureRejectionReasonField = value;
                this.RaisePropertyChanged("ManualClosureRejectionReason");
            }
        }

        Logic.Models.Interfaces.IUnitOfMeasureType[] Logic.Models.Interfaces.IExternalListOfCodes.UnitOfMeasure {
            get { return this.UnitOfMeasure; }
        }

        Logic.Models.Interfaces.ILanguageCodeType[] Logic.Models.Interfaces.IExternalListOfCodes.LanguageCode {
            get { return this.LanguageCode; }
        }

        Logic.Models.Interfaces.INationalAdministrationType[] Logic.Models.Interfaces.IExternalListOfCodes.NationalAdministration {
            get { return this.NationalAdministration; }
        }

        Logic.Models.Interfaces.ICountryType[] Logic.Models.Interfaces.IExternalListOfCodes.Country {
            get { return this.Country; }
        }

        Logic.Models.Interfaces.IPackagingCodeType[] Logic.Models.Interfaces.IExternalListOfCodes.PackagingCode {
            get { return this.PackagingCode; }
        }

        Logic.Models.Interfaces.IUnsatisfactoryReasonType[] Logic.Models.Interfaces.IExternalListOfCodes.UnsatisfactoryReason {
            get { return this.UnsatisfactoryReason; }
        }

        Logic.Models.Interfaces.ITransportModeType[] Logic.Models.Interfaces.IExternalListOfCodes.TransportMode {
            get { return this.TransportMode; }
        }

        Logic.Models.Interfaces.ITransportUnitType[] Logic.Models.Interfaces.IExternalListOfCodes.TransportUnit {
            get { return this.TransportUnit; }
        }

        Logic.Models.Interfaces.IExciseProductsCategoryType[] Logic.Models.Interfaces.IExternalListOfCodes.ExciseProductsCategory {
            get { return this.ExciseProductsCategory; }
        }

        Logic.Models.Interfaces.IExciseProductType[] Logic.Models.Interfaces.IExternalListOfCodes.ExciseProduct {
            get { return this.ExciseProduct; }
        }

        Logic.Models.Interfaces.ICnCodeType[] Logic.Models.Interfaces.IExternalListOfCodes.CnCode {
            get { return this.CnCode; }
        }

        Logic.Models.Interfaces.ICorrespondenceCnCodeExciseProductType[] Logic.Models.Interfaces.IExternalListOfCodes.CorrespondenceCnCodeExciseProduct {
            get { return this.CorrespondenceCnCodeExciseProduct; }
        }

        Logic.Models.Interfaces.ICancellationReasonType[] Logic.Models.Interfaces.IExternalListOfCodes.CancellationReason {
            get { return this.CancellationReason; }
        }

        Logic.Models.Interfaces.IExciseProductType[] Logic.Models.Interfaces.IExternalListOfCodes.PolishExciseProduct {
            get { return this.PolishExciseProduct; }
        }

        Logic.Models.Interfaces.ICnCodeType[] Logic.Models.Interfaces.IExternalListOfCodes.PolishCnCode {
            get { return this.PolishCnCode; }
        }

        Logic.Models.Interfaces.ICorrespondenceCnCodeExciseProductType[] Logic.Models.Interfaces.IExternalListOfCodes.PolishCorrespondenceCnCodeExciseProduct {
            get { return this.PolishCorrespondenceCnCodeExciseProduct; }
        }

        Logic.Models.Interfaces.IUnitOfMeasureType[] Logic.Models.Interfaces.IExternalListOfCodes.AdditionalUnitOfMeasure {
            get { return this.AdditionalUnitOfMeasure; }
        }

        Logic.Models.Interfaces.IMaximumJourneyTimeParametersType[] Logic.Models.Interfaces.IExternalListOfCodes.MaximumJourneyTimeParameters {
            get { return this.MaximumJourneyTimeParameters; }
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
