using Logic.Models;

namespace Logic.EAD.Models.PL825
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class DestinationChangedType : System.ComponentModel.INotifyPropertyChanged
    {

        private SplittingDestinationTypeCode destinationTypeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SplittingDestinationTypeCode DestinationTypeCode
        {
            get
            {
                return this.destinationTypeCodeField;
            }
            set
            {
                this.destinationTypeCodeField = value;
                RaisePropertyChanged("DestinationTypeCode");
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
