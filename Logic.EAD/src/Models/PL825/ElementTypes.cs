/*
 * Typed shells for PL825 elements. Four classes keep every child element as a raw XmlElement
 * through XmlAnyElement, so XmlSerializer reads the content in and writes it back without mapping
 * it. Three text types share a language attribute and a text value from an abstract base. None of
 * these classes raise change notifications; all members are plain auto-properties.
 */
namespace Logic.EAD.Models.PL825 {

    /// <summary>
    /// The parts of a PL825 split that the model carries but does not read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class DeliveryPlaceTraderType {
        /// <summary>
        /// With no element name given, this member collects every child element, and on
        /// serialization the nodes are written back in array order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// Only this attribute is kept; no member here holds any other attribute of the element, so
        /// such attributes are not carried through.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class TransportDetailsType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class PackageType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    /// <summary>
    /// The three LSD types add nothing to LSDTextType but the PL825 type namespace, which tells
    /// them apart from the same-named types in Logic.ESAD.Models.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class LSDFiscalMarkType : LSDTextType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class LSDCommercialDescriptionType : LSDTextType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class LSDBrandNameOfProductsType : LSDTextType {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public class PlaceOfTranshipmentType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    /// <summary>
    /// A text in a language (attribute language plus the text).
    /// </summary>
    public abstract class LSDTextType {
        /// <summary>
        /// Abstract, so only the derived text types can be created; language and Value are declared
        /// once here for all three.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language { get; set; }

        /// <summary>
        /// The element's text content maps to Value, while language comes from the attribute: a
        /// text element with language="pl" and text abc gives language "pl" and Value "abc".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value { get; set; }
    }
}
