namespace Logic.EAD.Models.PL809 {
    using System.Xml.Serialization;
    using System;
    using Logic.Utils;
    using Logic.Models.Extensions;
    using Logic.Models.Extensions.Validations;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DraftOfDeliveryType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged {
        
        private string localReferenceNumberField;

        protected override void InitiatePropertyValidatorDictionary() {
            this.AddOrReplaceModelValidator(this.GetNameOf(() => this.LocalReferenceNumber), this.LocalReferenceNumber, new ModelValidator { FieldName = "Lokalny numer referencyjny", IsRequired = true, MaxLength = 20, Pattern = @"([0-9]{9}[A-Z0-9][0-9]{10})" });
        }

        protected override void CallPropertyChanged(string propertyName) {
            this.RaisePropertyChanged(propertyName);
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
                this.RaisePropertyChanged("LocalReferenceNumber");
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
