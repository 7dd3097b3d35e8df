namespace Logic.ESAD.Models.PL815 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class GuarantorTraderType : Logic.ESAD.Models.BaseTypes.GuarantorTraderTypeBase {
    }
}
