/*
 * Keeps each child element of an IE819 attributes element as a raw XmlElement, so XmlSerializer
 * reads it in and writes it back without a typed model.
 */
namespace Logic.ESAD.Models.IE819 {


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public class AttributesType {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
