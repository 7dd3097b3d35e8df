using System.Xml.Serialization;
using Logic.Models.Extensions.Validations;
using Logic.Utils;

namespace Logic.EAD.Models.PL825
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class TranshipmentDetailsType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
    {
        private string competentAuthorityReferenceNumberField;

        private System.DateTime dateAndTimeOfTranshipmentField;

        private string complementaryInformationField;

        private PlaceOfTranshipmentType placeOfTranshipmentField;

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(CompetentAuthorityReferenceNumber), CompetentAuthorityReferenceNumber, new ModelValidator
            {
                FieldName = "Numer referencyjny", IsRequired = true, Pattern = "([A-Z]{2}[a-zA-Z0-9]{6})"
            });
            AddOrReplaceModelValidator(nameof(DateAndTimeOfTranshipment), DateAndTimeOfTranshipment, new ModelValidator
            {
                FieldName = "Data i czas planowanego przeładunku", IsRequired = true
            });
        }
        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        [XmlIgnore] public PlaceOfTranshipmentType PlaceOfTranshipmentBinding { get { if (PlaceOfTranshipment == null) { PlaceOfTranshipment = new PlaceOfTranshipmentType(); } return PlaceOfTranshipment; } set { PlaceOfTranshipment = value; RaisePropertyChanged("PlaceOfTranshipmentBinding"); } }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string CompetentAuthorityReferenceNumber
        {
            get
            {
                return this.competentAuthorityReferenceNumberField;
            }
            set
            {
                this.competentAuthorityReferenceNumberField = value;
                RaisePropertyChanged("CompetentAuthorityReferenceNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime DateAndTimeOfTranshipment
        {
            get
            {
                return this.dateAndTimeOfTranshipmentField;
            }
            set
            {
                this.dateAndTimeOfTranshipmentField = value;
                RaisePropertyChanged("DateAndTimeOfTranshipment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string ComplementaryInformation
        {
            get
            {
                return this.complementaryInformationField;
            }
            set
            {
                this.complementaryInformationField = value;
                RaisePropertyChanged("ComplementaryInformation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PlaceOfTranshipmentType PlaceOfTranshipment
        {
            get
            {
                return this.placeOfTranshipmentField;
            }
            set
            {
                this.placeOfTranshipmentField = value;
                RaisePropertyChanged("PlaceOfTranshipment");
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
