namespace Logic.EAD.Models.TraderToEAD
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Logic.EAD.Models.IE810;
    using Logic.EAD.Models.IE813;
    using Logic.EAD.Models.IE819;
    using Logic.EAD.Models.IE837;
    using Logic.EAD.Models.IE871;
    using Logic.EAD.Models.PL705;
    using Logic.EAD.Models.PL809;
    using Logic.EAD.Models.PL812;
    using Logic.EAD.Models.PL814;
    using Logic.EAD.Models.PL815;
    using Logic.EAD.Models.PL817;
    using Logic.EAD.Models.PL818;
    using Logic.EAD.Models.PL825;

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/")]
    public class MessageType : INotifyPropertyChanged
    {
        private object itemField;

        [XmlElement("PL818", typeof(PL818Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
        [XmlElement("PL809", typeof(PL809Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
        [XmlElement("PL812", typeof(PL812Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
        [XmlElement("PL814", typeof(PL814Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
        [XmlElement("PL815", typeof(PL815Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
        [XmlElement("PL817", typeof(PL817Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
        [XmlElement("PL705", typeof(PL705Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
        [XmlElement("PL825", typeof(PL825Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
        [XmlElement("IE810", typeof(IE810Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
        [XmlElement("IE813", typeof(IE813Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
        [XmlElement("IE819", typeof(IE819Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
        [XmlElement("IE837", typeof(IE837Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
        [XmlElement("IE871", typeof(IE871Type), Order = 0, Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
