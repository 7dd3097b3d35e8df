#pragma warning disable 1591

namespace Logic.Models.Tcl {
    using Gallatro.Emcs.Common.Common.Enums;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.01")]
    public enum ChangedDestinationTypeCode {
        
        /// <remarks/>
        [XmlEnum("1")]
        [Description("Skład podatkowy")]
        TaxWarehouse,
        
        /// <remarks/>
        [XmlEnum("2")]
        [Description("Zarejestrowany odbiorca")]
        RegisteredConsignee,
        
        /// <remarks/>
        [XmlEnum("3")]
        [Description("Tymczasowo zarejestrowany odbiorca")]
        TemporaryRegisteredConsignee,
        
        /// <remarks/>
        [XmlEnum("4")]
        [Description("Dostawa bezpośrednia")]
        DirectDelivery,
        
        /// <remarks/>
        [XmlEnum("6")]
        [Description("Wywóz")]
        Export,
        
        /// <remarks/>
        [XmlEnum("9")]
        [Description("Uprawniony odbiorca")]
        CertifiedConsignee,
        
        /// <remarks/>
        [XmlEnum("10")]
        [Description("Tymczasowo uprawniony odbiorca")]
        TemporaryCertifiedConsignee,
        
        /// <remarks/>
        [XmlEnum("11")]
        [Description("Zwrot do miejsca odbioru wysyłającego")]
        ReturnToThePlaceOfDispatchOfTheConsignor,
    }
}

#pragma warning restore 1591
