namespace Logic.EAD.Models.PL809 {
    using System.Xml.Serialization;
    using System;
    using Logic.Utils;
    using Logic.Models.Extensions.Validations;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancellationType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string cancellationReasonCodeField;
        
        private string complementaryInformationField;

        [System.Xml.Serialization.XmlIgnore()]
        public string CancellationReasonCodeBinding {
            get {
                return this.CancellationReasonCode;
            }
            set {
                this.CancellationReasonCode = value;
                if (this.CancellationReasonCode != "0")
                    this.ComplementaryInformation = null;
                this.CallPropertyChanged("CancellationReasonCodeBinding");
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string ComplementaryInformationBinding {
            get {
                if (this.CancellationReasonCode != "0")
                    this.ComplementaryInformation = null;
                return this.ComplementaryInformation;
            }
            set {
                this.ComplementaryInformation = value;
                this.CallPropertyChanged("ComplementaryInformationBinding");
            }
        }

        protected override void InitiatePropertyValidatorDictionary() {
            this.AddOrReplaceModelValidator(this.GetNameOf(() => this.CancellationReasonCodeBinding), this.CancellationReasonCodeBinding, new ModelValidator { FieldName = "Przyczyna anulowania", IsRequired = true });
            this.AddOrReplaceModelValidator(this.GetNameOf(() => this.ComplementaryInformationBinding), this.ComplementaryInformationBinding, new ModelValidator { FieldName = "Dodatkowe informacje", MaxLength = 350, RequirementCondition = () => this.CancellationReasonCode == "0" });
        }


        protected override void CallPropertyChanged(string propertyName) {
            this.RaisePropertyChanged(propertyName);
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CancellationReasonCode {
            get {
                return this.cancellationReasonCodeField;
            }
            set {
                this.cancellationReasonCodeField = value;
                this.RaisePropertyChanged("CancellationReasonCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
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
