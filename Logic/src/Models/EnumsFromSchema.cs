using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Logic.Models
{
    // Uwaga: Ten kod został wygenerowany przy użyciu narzędzia xsd, wersja=4.8.3928.0.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.mf.gov.pl/schematy/EMCSPL3/EMCSTYPES/2019/10/")]
    public enum FuelTypeType
    {
        [XmlEnumAttribute("1")]
        [Description("Skroplone")]
        Item1,
        [XmlEnumAttribute("2")]
        [Description("Gazowe")]
        Item2,
        [XmlEnumAttribute("3")]
        [Description("Silnikowe")]
        Item3,
        [XmlEnumAttribute("4")]
        [Description("Ciekłe")]
        Item4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum GlobalConclusionOfReceipt
    {
        [XmlEnumAttribute("1")]
        [EnumString("Odbiór bez zastrzeżeń")]
        RECEIPT_ACCEPTED_AND_SATISFACTORY = 1,
        [XmlEnumAttribute("2")]
        [EnumString("Odbiór z zastrzeżeniami")]
        RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY = 2,
        [XmlEnumAttribute("3")]
        [EnumString("Odmowa odbioru")]
        RECEIPT_REFUSED = 3,
        [XmlEnumAttribute("4")]
        [EnumString("Odmowa przyjęcia części przesyłki")]
        RECEIPT_PARTIALLY_REFUSED = 4,
        [XmlEnumAttribute("21")]
        [EnumString("Wyjście bez zastrzeżeń")]
        EXIT_ACCEPTED_AND_SATISFACTORY = 21,
        [XmlEnumAttribute("22")]
        [EnumString("Wyjście z wykrytymi drobnymi rozbieżnościami")]
        EXIT_ACCEPTED_WITH_MINOR_DISCREPANCIES_DETECTED = 22,
        [XmlEnumAttribute("23")]
        [EnumString("Odmowa wyjścia")]
        EXIT_REFUSED = 23,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum GuarantorTypeCode
    {
        [XmlEnumAttribute("1")]
        [Description("Wysyłający")]
        Item1,
        [XmlEnumAttribute("12")]
        [Description("Wspólna gwarancja wysyłającego i przewoźnika")]
        Item12,
        [XmlEnumAttribute("123")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika i właściciela wyrobów akcyzowych")]
        Item123,
        [XmlEnumAttribute("1234")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item1234,
        [XmlEnumAttribute("124")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika i odbierającego")]
        Item124,
        [XmlEnumAttribute("13")]
        [Description("Wspólna gwarancja wysyłającego i właściciela wyrobów akcyzowych")]
        Item13,
        [XmlEnumAttribute("134")]
        [Description("Wspólna gwarancja wysyłającego, właściciela wyrobów akcyzowych i odbierającego")]
        Item134,
        [XmlEnumAttribute("14")]
        [Description("Wspólna gwarancja wysyłającego i odbierającego")]
        Item14,
        [XmlEnumAttribute("2")]
        [Description("Przewoźnik")]
        Item2,
        [XmlEnumAttribute("23")]
        [Description("Wspólna gwarancja przewoźnika i właściciela wyrobów akcyzowych")]
        Item23,
        [XmlEnumAttribute("234")]
        [Description("Wspólna gwarancja przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item234,
        [XmlEnumAttribute("24")]
        [Description("Wspólna gwarancja przewoźnika i odbierającego")]
        Item24,
        [XmlEnumAttribute("3")]
        [Description("Właściciel wyrobów akcyzowych")]
        Item3,
        [XmlEnumAttribute("34")]
        [Description("Wspólna gwarancja właściciela wyrobów akcyzowych i odbierającego")]
        Item34,
        [XmlEnumAttribute("4")]
        [Description("Odbierający")]
        Item4,
        /// <remarks/>
        [Description("Gwarancja nie jest udzielana zgodnie z artykułem 17.2 and 17.5(b) dyrektywy 2020/262")]
        [XmlEnumAttribute("5")]
        Item5,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum IndicatorOfShortageOrExcess
    {
        [EnumString("Nadwyżka")]
        [XmlEnumAttribute("E")]
        E,
        [EnumString("Niedobór")]
        [XmlEnumAttribute("S")]
        S,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum MessageRoleCode
    {
        [XmlEnumAttribute("1")]
        [Description("Wyjaśnienie zwłoki w wysyłce raportu odbioru")]
        Item1,
        [XmlEnumAttribute("2")]
        [Description("Wyjaśnienie zwłoki w podaniu danych Odbiorcy")]
        Item2,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    public enum ModificationType
    {

        /// <remarks/>
        C,

        /// <remarks/>
        D,

        /// <remarks/>
        I,

        /// <remarks/>
        U,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum OriginTypeCode
    {
        /// <remarks/>
        [Description("Skład podatkowy")]
        [XmlEnumAttribute("1")]
        ORIGIN_TAX_WAREHOUSE = 1,

        /// <remarks/>
        [XmlEnumAttribute("2")]
        [Description("Przywóz")]
        ORIGIN_IMPORT = 2,

        /// <remarks/>
        [Description("Zapłacona akcyza")]
        [XmlEnumAttribute("3")]
        ORIGIN_DUTY_PAID = 3,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum SplittingDestinationTypeCode
    {
        /// <remarks/>
        [XmlEnumAttribute("1")]
        [Description("Skład podatkowy")]
        TaxWarehouse,

        /// <remarks/>
        [XmlEnumAttribute("2")]
        [Description("Zarejestrowany odbiorca")]
        RegisteredConsignee,

        /// <remarks/>
        [XmlEnumAttribute("3")]
        [Description("Tymczasowo zarejestrowany odbiorca")]
        TemporaryRegisteredConsignee,

        /// <remarks/>
        [XmlEnumAttribute("4")]
        [Description("Dostawa bezpośrednia")]
        DirectDelivery,

        /// <remarks/>
        [XmlEnumAttribute("6")]
        [Description("Wywóz")]
        Export,

        /// <remarks/>
        [XmlEnumAttribute("8")]
        [Description("Nieznane miejsce przeznaczenia")]
        Unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum SubmissionType
    {
        [XmlEnumAttribute("1")]
        [Description("Standardowe zgłoszenie")]
        STANDARD_SUBMISSION = 1,
        [XmlEnumAttribute("2")]
        [Description("Zgłoszenie w przypadku wywozu z odprawą uproszczoną w miejscu")]
        SUBMISSION_FOR_EXPORT_LOCAL_CLEARANCE = 2,
        [XmlEnumAttribute("3")]
        [Description("Zgłoszenie w przypadku zapłaconej akcyzy w celach handlowych")]
        SUBMISSION_FOR_EXCISE_DUTY_PAID = 3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum SubmitterType
    {
        [XmlEnumAttribute("1")]
        [Description("Wysyłający")]
        Consignor,
        [XmlEnumAttribute("2")]
        [Description("Odbierający")]
        Consignee,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum TransportArrangement
    {
        [XmlEnumAttribute("1")]
        [Description("Wysyłający")]
        CONSIGNOR,
        [XmlEnumAttribute("2")]
        [Description("Odbierający")]
        CONSIGNEE,
        [XmlEnumAttribute("3")]
        [Description("Właściciel wyrobów")]
        OWNER_OF_GOODS,
        [XmlEnumAttribute("4")]
        [Description("Inne")]
        OTHER,
    }
}
