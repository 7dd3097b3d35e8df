namespace Logic.Models.PL733 {
    using System.Xml.Serialization;
    using System;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CnCodeType : object, Logic.Models.Interfaces.ICnCodeType, Logic.Models.Interfaces.IDictionaryEntryType, System.ComponentModel.INotifyPropertyChanged {
        
        private string cnCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        Logic.Models.Interfaces.ILSDDescriptionType[] Logic.Models.Interfaces.ICnCodeType.LanguageSpecificData => this.LanguageSpecificData;

        Logic.Models.Interfaces.IActionType Logic.Models.Interfaces.IDictionaryEntryType.Action => this.Action;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
                this.RaisePropertyChanged("CnCode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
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
