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
    public class SplittingEadType : DataErrorInfoBaseNotifier, System.ComponentModel.INotifyPropertyChanged
    {
        private string upstreamArcField;

        protected override void InitiatePropertyValidatorDictionary()
        {
            AddOrReplaceModelValidator(nameof(UpstreamArc), UpstreamArc, new ModelValidator
            {
                FieldName = "Numer ARC", IsRequired = true, MaxLength = 21
            });
        }

        protected override void CallPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string UpstreamArc
        {
            get
            {
                return this.upstreamArcField;
            }
            set
            {
                this.upstreamArcField = value;
                RaisePropertyChanged("UpstreamArc");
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
