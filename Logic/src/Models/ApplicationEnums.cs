using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Logic.Models
{
    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum Flag
    {
        [EnumStringAttribute("Nie")]
        [XmlEnum("0")]
        NO_OR_FALSE = 0,

        [EnumStringAttribute("Tak")]
        [XmlEnum("1")]
        YES_OR_TRUE = 1
    };

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum CategoryOfWineProduct
    {
        [Description("Wino bez chronionej nazwy miejsca pochodzenia lub chronionej nazwy geograficznej")]
        [XmlEnum("1")]
        WineWithoutPdoPgi = 0,

        [Description("Wino odmianowe bez chronionej nazwy miejsca pochodzenia lub chronionej nazwy geograficznej")]
        [XmlEnum("2")]
        VARIETAL_WINE_WITHOUT_PDO_PGI = 1,

        [Description("Wino z chronioną nazwą miejsca pochodzenia lub chronioną nazwą geograficzną")]
        [XmlEnum("3")]
        WINE_WITH_PDO_PGI = 2,

        [Description("Wino importowane")]
        [XmlEnum("4")]
        IMPORTED_WINE = 3,

        [Description("Inne")]
        [XmlEnum("5")]
        OTHER = 4

    };

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum DestinationTypeCode
    {
        [Description("Skład podatkowy")]
        [XmlEnum("1")]
        TaxWarehouse = 1,

        [Description("Zarejestrowany odbiorca")]
        [XmlEnum("2")]
        RegisteredConsignee = 2,

        [Description("Tymczasowo zarejestrowany odbiorca")]
        [XmlEnum("3")]
        TemporaryRegisteredConsignee = 3,

        [Description("Dostawa bezpośrednia")]
        [XmlEnum("4")]
        DirectDelivery = 4,

        [Description("Odbiorca zwolniony")]
        [XmlEnum("5")]
        ExemptedOrganisation = 5,

        [Description("Wywóz")]
        [XmlEnum("6")]
        Export = 6,

        [Description("Nieznane miejsce przeznaczenia")]
        [XmlEnum("8")]
        Unknown = 8,

        [Description("Uprawniony odbiorca")]
        [XmlEnum("9")]
        CertifiedConsignee = 9,

        [Description("Tymczasowo uprawniony odbiorca")]
        [XmlEnum("10")]
        TemporaryCertifiedConsignee = 10,

        [Description("Zwrot do miejsca odbioru wysyłającego")]
        [XmlEnum("11")]
        ReturnToThePlaceOfDispatchOfTheConsignor = 11,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum ChangedDestinationTypeCode
    {
        [Description("Skład podatkowy")]
        [XmlEnum("1")]
        TaxWarehouse = 1,

        [Description("Zarejestrowany odbiorca")]
        [XmlEnum("2")]
        RegisteredConsignee = 2,

        [Description("Tymczasowo zarejestrowany odbiorca")]
        [XmlEnum("3")]
        TemporaryRegisteredConsignee = 3,

        [Description("Dostawa bezpośrednia")]
        [XmlEnum("4")]
        DirectDelivery = 4,

        [Description("Wywóz")]
        [XmlEnum("6")]
        Export = 6,

        [Description("Uprawniony odbiorca")]
        [XmlEnum("9")]
        CertifiedConsignee = 9,

        [Description("Tymczasowo uprawniony odbiorca")]
        [XmlEnum("10")]
        TemporaryCertifiedConsignee = 10,

        [Description("Zwrot do miejsca odbioru wysyłającego")]
        [XmlEnum("11")]
        ReturnToThePlaceOfDispatchOfTheConsignor = 11,
    }
}
