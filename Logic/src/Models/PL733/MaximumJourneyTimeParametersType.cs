namespace Logic.Models.PL733
{
    /// <summary>
    /// Dictionary entry read and written by XmlSerializer. The Order values fix the element
    /// sequence as TransportModeCode, MaximumJourneyTime, Action, and once one member has an Order,
    /// every element member needs one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public class MaximumJourneyTimeParametersType : object, Logic.Models.Interfaces.IMaximumJourneyTimeParametersType, Logic.Models.Interfaces.IDictionaryEntryType, System.ComponentModel.INotifyPropertyChanged {
        private string transportModeCodeField;

        private string maximumJourneyTimeField;

        private ActionType actionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
                this.RaisePropertyChanged("TransportModeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string MaximumJourneyTime {
            get {
                return this.maximumJourneyTimeField;
            }
            set {
                // Kept as text, not a number, so no range or format check happens here. The event
                // fires even when the value is unchanged.
                this.maximumJourneyTimeField = value;
                this.RaisePropertyChanged("MaximumJourneyTime");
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

        Logic.Models.Interfaces.IActionType Logic.Models.Interfaces.IDictionaryEntryType.Action {
            get { return this.Action; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copying the handler first means a subscriber removed between the check and the call
            // cannot cause a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
