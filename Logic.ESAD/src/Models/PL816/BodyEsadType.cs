namespace Logic.ESAD.Models.PL816
{
    /// <summary>
    /// A product line of the guarantee information: the shared e-SAD product line in the PL816
    /// namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public class BodyEsadType : BodyEadType
    {
    }
}
