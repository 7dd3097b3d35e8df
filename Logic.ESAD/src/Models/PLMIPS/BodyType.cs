/*
 * Keeps the whole content of a PLMIPS body as raw XmlElement nodes in Any, in document order, so
 * no part of it is parsed into typed members.
 */
namespace Logic.ESAD.Models.PLMIPS {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLMIPS/2025/02/")]
    public class BodyType {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
