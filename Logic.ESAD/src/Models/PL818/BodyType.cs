/*
 * Wraps the PL818 body, which holds one AcceptedOrRejectedReportOfReceiptExportWithGuarantee
 * element, for XmlSerializer. The serialized property stores the report and notifies on each set.
 * The XmlIgnore Binding property is a never-null front for data binding that reads and writes
 * through the serialized property, so both share one backing field.
 */
namespace Logic.ESAD.Models.PL818 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public class BodyType : System.ComponentModel.INotifyPropertyChanged {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding {
            get {
                // The first read while the report is null creates an empty report through the
                // public setter, which raises PropertyChanged for the serialized name; afterwards
                // the body serializes with a report element even if nothing in it was filled in.
                if ((this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee == null)) {
                    this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee = new AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType();
                }
                return this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            }
            set {
                // A set raises AcceptedOrRejectedReportOfReceiptExportWithGuarantee first and then
                // the Binding name.
                this.AcceptedOrRejectedReportOfReceiptExportWithGuarantee = value;
                this.RaisePropertyChanged("AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding");
            }
        }

        private AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType AcceptedOrRejectedReportOfReceiptExportWithGuarantee {
            get {
                return this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;
            }
            set {
                this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField = value;
                this.RaisePropertyChanged("AcceptedOrRejectedReportOfReceiptExportWithGuarantee");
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
