/*
 * Package line of a PL815 message: kind of packages and number of packages as two ordered
 * elements, each setter raising PropertyChanged with its property name.
 */
namespace Logic.ESAD.Models.PL815 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class PackageType : System.ComponentModel.INotifyPropertyChanged {

        private string kindOfPackagesField;

        private string numberOfPackagesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string KindOfPackages {
            get {
                return this.kindOfPackagesField;
            }
            set {
                // KindOfPackages is a token element and is likewise held as plain text with no
                // check here.
                this.kindOfPackagesField = value;
                this.RaisePropertyChanged("KindOfPackages");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                // The count stays a string, so the model keeps whatever text it reads or is given,
                // such as "12". Nothing in this class parses it or checks it against the
                // nonNegativeInteger type the element declares.
                this.numberOfPackagesField = value;
                this.RaisePropertyChanged("NumberOfPackages");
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
