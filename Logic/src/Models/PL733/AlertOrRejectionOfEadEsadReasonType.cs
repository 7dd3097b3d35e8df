/*
 * Models one entry of the list of reasons for alerting or rejecting an e-AD/e-SAD, read and
 * written by XmlSerializer in the PL733 namespace as a reason code, its descriptions and an
 * action, in that order. Every setter stores the value and raises PropertyChanged, even when the
 * value is unchanged, since nothing compares the old value with the new. Code that handles entries
 * through IDictionaryEntryType reaches the action through an explicit member.
 */
namespace Logic.Models.PL733
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class AlertOrRejectionOfEadEsadReasonType : object, Logic.Models.Interfaces.IDictionaryEntryType, System.ComponentModel.INotifyPropertyChanged {
        private string alertOrRejectionOfMovementReasonCodeField;

        /// <summary>
        /// Written as a LanguageSpecificData wrapper holding one Description element per item; a
        /// null array writes no wrapper.
        /// </summary>
        private LSDDescriptionType[] languageSpecificDataField;

        private ActionType actionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string AlertOrRejectionOfMovementReasonCode {
            get {
                return this.alertOrRejectionOfMovementReasonCodeField;
            }
            set {
                this.alertOrRejectionOfMovementReasonCodeField = value;
                this.RaisePropertyChanged("AlertOrRejectionOfMovementReasonCode");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <summary>
        /// Returns the same ActionType object as Action, typed as IActionType, and null when no
        /// action is set.
        /// </summary>
        Logic.Models.Interfaces.IActionType Logic.Models.Interfaces.IDictionaryEntryType.Action {
            get { return this.Action; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Reads the handler into a local once, so a handler removed on another thread between
            // the check and the call cannot cause a null reference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
