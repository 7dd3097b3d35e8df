/*
 * Lets the envelope's single message slot hold any one of several message classes. Item is typed
 * as object, and XmlSerializer picks the class from the element. On reading, the element's name
 * and namespace select the type; on writing, the runtime type of Item selects the element name and
 * namespace. Each assignment raises PropertyChanged for Item.
 */
namespace Logic.ESAD.Models.TraderToEAD
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Logic.ESAD.Models.IE813;
    using Logic.ESAD.Models.IE819;
    using Logic.ESAD.Models.IE837;
    using Logic.ESAD.Models.IE871;
    using Logic.ESAD.Models.PL705;
    using Logic.ESAD.Models.PL815;
    using Logic.ESAD.Models.PL816;
    using Logic.ESAD.Models.PL817;
    using Logic.ESAD.Models.PL818;

    /// <summary>
    /// The message the e-SAD envelope carries: one of the nine messages of the ESAD serializer.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/")]
    public class MessageType : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds at most one message; its runtime type must be one of the types listed on Item for
        /// serialization to succeed, and null writes no element.
        /// </summary>
        private object itemField;

        /// <summary>
        /// All the choices share Order 0 because they fill one position. Example: a PL816Type item
        /// is written as a PL816 element in the PL816 schema namespace, and an IE813Type item as
        /// IE813 in its EMCS urn namespace; reading either element back yields the matching type.
        /// </summary>
        [XmlElement("PL705", typeof(PL705Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
        [XmlElement("PL815", typeof(PL815Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
        [XmlElement("PL816", typeof(PL816Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
        [XmlElement("PL817", typeof(PL817Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
        [XmlElement("PL818", typeof(PL818Type), Order = 0, Namespace = "http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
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
