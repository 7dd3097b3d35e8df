namespace Logic.ESAD.Models.PL816 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public class GuarantorTraderType : Logic.ESAD.Models.BaseTypes.GuarantorTraderTypeBase {

        /// <summary>
        /// Sets the pattern the excise number must fit (the guarantee it belongs to decides it).
        /// </summary>
        public void SetTraderExciseNumberPattern(string pattern)
        {
            this.traderExciseNumberPattern = pattern;
        }
    }
}
