#pragma warning disable

namespace Logic.EAD.Models.PL825 {
    using System.Xml.Serialization;
    using Logic.Models.Extensions.Validations;
    using Logic.Utils;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class MsaOfSplittingType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string memberStateCodeField;

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(MemberStateCode),
                MemberStateCode, new ModelValidator
                {
                    FieldName = "Kod państwa członkowskiego",
                    IsRequired = true
                 });

        }

        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MemberStateCode {
            get {
                return this.memberStateCodeField;
            }
            set {
                this.memberStateCodeField = value;
                RaisePropertyChanged("MemberStateCode");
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
