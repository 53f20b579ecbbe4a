namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum FeedbackRequestedOrProvided {
        
        [XmlEnumAttribute("0")]
        Item0,
        
        [XmlEnumAttribute("1")]
        Item1,
        
        [XmlEnumAttribute("2")]
        Item2,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum FindingAtDestination {

        [XmlEnumAttribute("0")]
        Item0,
        
        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("10")]
        Item10,
        
        [XmlEnumAttribute("11")]
        Item11,
        
        [XmlEnumAttribute("12")]
        Item12,
        
        [XmlEnumAttribute("13")]
        Item13,
        
        [XmlEnumAttribute("14")]
        Item14,
        
        [XmlEnumAttribute("15")]
        Item15,
        
        [XmlEnumAttribute("16")]
        Item16,
        
        [XmlEnumAttribute("2")]
        Item2,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,
        
        [XmlEnumAttribute("5")]
        Item5,

        [XmlEnumAttribute("6")]
        Item6,
        
        [XmlEnumAttribute("7")]
        Item7,
        
        [XmlEnumAttribute("8")]
        Item8,
        
        [XmlEnumAttribute("9")]
        Item9,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum Flag {
        
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nie")]
        [XmlEnumAttribute("0")]
        NO_OR_FALSE,
        
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Tak")]
        [XmlEnumAttribute("1")]
        YES_OR_TRUE,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum FunctionalErrorCodes {
        
        [XmlEnumAttribute("0")]
        Item0,

        [XmlEnumAttribute("12")]
        Item12,
        
        [XmlEnumAttribute("15")]
        Item15,
        
        [XmlEnumAttribute("26")]
        Item26,
        
        [XmlEnumAttribute("90")]
        Item90,
        
        [XmlEnumAttribute("91")]
        Item91,
        
        [XmlEnumAttribute("92")]
        Item92,
        
        [XmlEnumAttribute("93")]
        Item93,
        
        [XmlEnumAttribute("94")]
        Item94,
        
        [XmlEnumAttribute("95")]
        Item95,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum GlobalConclusionOfReceipt {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Odbiór bez zastrzeżeń")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiór bez zastrzeżeń")]
        RECEIPT_ACCEPTED_AND_SATISFACTORY,
        
        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Odbiór z zastrzeżeniami")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiór z zastrzeżeniami")]
        RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        
        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Odmowa odbioru")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa odbioru")]
        RECEIPT_REFUSED,

        [XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa przyjęcia części przesyłki")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Odmowa przyjęcia części przesyłki")]
        RECEIPT_PARTIALLY_REFUSED,

        [XmlEnumAttribute("21")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Wyjście bez zastrzeżeń")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjście bez zastrzeżeń")]
        EXIT_ACCEPTED_AND_SATISFACTORY,
        
        [XmlEnumAttribute("22")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Wyjście z wykrytymi drobnymi rozbieżnościami")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjście z wykrytymi drobnymi rozbieżnościami")]
        EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        
        [XmlEnumAttribute("23")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Odmowa wyjścia")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa wyjścia")]
        EXIT_REFUSED,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum GlobalControlConclusion {

        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("2")]
        Item2,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,
        
        [XmlEnumAttribute("5")]
        Item5,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum GuarantorTypeCode {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Consignor")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wysyłający")]
        Item1,

        [XmlEnumAttribute("12")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor and of the transporter")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego i przewoźnika")]
        Item12,
        
        [XmlEnumAttribute("123")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor, of the transporter and of the owner of the Excise products")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika i właściciela wyrobów akcyzowych")]
        Item123,
        
        [XmlEnumAttribute("1234")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor, of the transporter, of the owner of the Excise products and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item1234,
        
        [XmlEnumAttribute("124")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor, of the transporter and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika i odbierającego")]
        Item124,
        
        [XmlEnumAttribute("13")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor and of the owner of the Excise products")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego i właściciela wyrobów akcyzowych")]
        Item13,
        
        [XmlEnumAttribute("134")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor, of the owner of the Excise products and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego, właściciela wyrobów akcyzowych i odbierającego")]
        Item134,

        [XmlEnumAttribute("14")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the consignor and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja wysyłającego i odbierającego")]
        Item14,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Transporter")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Przewoźnik")]
        Item2,

        [XmlEnumAttribute("23")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the transporter and of the owner of the Excise products")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja przewoźnika i właściciela wyrobów akcyzowych")]
        Item23,
        
        [XmlEnumAttribute("234")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the transporter, of the owner of the Excise products and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item234,
        
        [XmlEnumAttribute("24")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the transporter and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja przewoźnika i odbierającego")]
        Item24,
        
        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Owner of the Excise products")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Właściciel wyrobów akcyzowych")]
        Item3,
        
        [XmlEnumAttribute("34")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Joint guarantee of the owner of the Excise products and of the consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wspólna gwarancja właściciela wyrobów akcyzowych i odbierającego")]
        Item34,
        
        [XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Consignee")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbierający")]
        Item4,
        
        [XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("No guarantee is provided according to Article 17.2 and 17.5(b) of Directive 2020/262")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Gwarancja nie jest udzielana zgodnie z artykułem 17.2 i 17.5(b) z dyrektywy 2020/262")]
        Item5,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum HistoryRequestScopeType {
        
        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("2")]
        Item2,

        [XmlEnumAttribute("3")]
        Item3,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum IndicatorOfShortageOrExcess {
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nadmiar")]
        E,

        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Niedobór")]
        S,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum MessageRoleCode {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjaśnienie zwłoki w wysyłce raportu odbioru")]
        Item1,
        
        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjaśnienie zwłoki w podaniu danych Odbiorcy")]
        Item2,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum ModificationType {
        
        C,
        
        D,
        
        I,
        
        U,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum Month {
        
        [XmlEnumAttribute("1")]
        Item1,
        
        [XmlEnumAttribute("10")]
        Item10,
        
        [XmlEnumAttribute("11")]
        Item11,
        
        [XmlEnumAttribute("12")]
        Item12,

        [XmlEnumAttribute("2")]
        Item2,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,
        
        [XmlEnumAttribute("5")]
        Item5,

        [XmlEnumAttribute("6")]
        Item6,
        
        [XmlEnumAttribute("7")]
        Item7,
        
        [XmlEnumAttribute("8")]
        Item8,
        
        [XmlEnumAttribute("9")]
        Item9,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum MvRequestType {

        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("2")]
        Item2,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum NotificationType {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zmiana miejsca przeznaczenia")]
        Item1,

        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Podział")]
        Item2,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum OriginTypeCode {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Skład podatkowy")]
        Item1,
        
        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Przywóz")]
        Item2,
        
        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zapłacona akcyza")]
        Item3,
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="OtherAccompanyingDocumentType", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum OtherAccompanyingDocumentType1 {
        
        [XmlEnumAttribute("0")]
        Item0,

        [XmlEnumAttribute("2")]
        Item2,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum PerformedControlAction {
        
        [XmlEnumAttribute("0")]
        Item0,

        [XmlEnumAttribute("1")]
        Item1,
        
        [XmlEnumAttribute("10")]
        Item10,
        
        [XmlEnumAttribute("11")]
        Item11,

        [XmlEnumAttribute("2")]
        Item2,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,
        
        [XmlEnumAttribute("5")]
        Item5,

        [XmlEnumAttribute("6")]
        Item6,
        
        [XmlEnumAttribute("7")]
        Item7,
        
        [XmlEnumAttribute("8")]
        Item8,
        
        [XmlEnumAttribute("9")]
        Item9,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum PrimaryCriterionTypeCode {
        
        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("10")]
        Item10,
        
        [XmlEnumAttribute("11")]
        Item11,
        
        [XmlEnumAttribute("12")]
        Item12,
        
        [XmlEnumAttribute("13")]
        Item13,
        
        [XmlEnumAttribute("14")]
        Item14,
        
        [XmlEnumAttribute("15")]
        Item15,
        
        [XmlEnumAttribute("16")]
        Item16,
        
        [XmlEnumAttribute("17")]
        Item17,
        
        [XmlEnumAttribute("18")]
        Item18,
        
        [XmlEnumAttribute("19")]
        Item19,

        [XmlEnumAttribute("2")]
        Item2,

        [XmlEnumAttribute("20")]
        Item20,
        
        [XmlEnumAttribute("21")]
        Item21,
        
        [XmlEnumAttribute("22")]
        Item22,
        
        [XmlEnumAttribute("23")]
        Item23,
        
        [XmlEnumAttribute("24")]
        Item24,
        
        [XmlEnumAttribute("25")]
        Item25,
        
        [XmlEnumAttribute("26")]
        Item26,
        
        [XmlEnumAttribute("27")]
        Item27,
        
        [XmlEnumAttribute("28")]
        Item28,
        
        [XmlEnumAttribute("29")]
        Item29,

        [XmlEnumAttribute("3")]
        Item3,

        [XmlEnumAttribute("30")]
        Item30,
        
        [XmlEnumAttribute("31")]
        Item31,
        
        [XmlEnumAttribute("32")]
        Item32,
        
        [XmlEnumAttribute("33")]
        Item33,
        
        [XmlEnumAttribute("34")]
        Item34,
        
        [XmlEnumAttribute("35")]
        Item35,
        
        [XmlEnumAttribute("36")]
        Item36,
        
        [XmlEnumAttribute("37")]
        Item37,
        
        [XmlEnumAttribute("38")]
        Item38,
        
        [XmlEnumAttribute("39")]
        Item39,

        [XmlEnumAttribute("40")]
        Item40,
        
        [XmlEnumAttribute("41")]
        Item41,
        
        [XmlEnumAttribute("42")]
        Item42,
        
        [XmlEnumAttribute("43")]
        Item43,
        
        [XmlEnumAttribute("44")]
        Item44,
        
        [XmlEnumAttribute("45")]
        Item45,
        
        [XmlEnumAttribute("46")]
        Item46,
        
        [XmlEnumAttribute("47")]
        Item47,
        
        [XmlEnumAttribute("48")]
        Item48,
        
        [XmlEnumAttribute("49")]
        Item49,

        [XmlEnumAttribute("5")]
        Item5,

        [XmlEnumAttribute("50")]
        Item50,
        
        [XmlEnumAttribute("51")]
        Item51,
        
        [XmlEnumAttribute("52")]
        Item52,

        [XmlEnumAttribute("6")]
        Item6,

        [XmlEnumAttribute("8")]
        Item8,
        
        [XmlEnumAttribute("9")]
        Item9,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum Quarter {
        
        [XmlEnumAttribute("1")]
        Item1,
        
        [XmlEnumAttribute("2")]
        Item2,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum ReasonForControl {
        
        [XmlEnumAttribute("0")]
        Item0,
        
        [XmlEnumAttribute("1")]
        Item1,
        
        [XmlEnumAttribute("2")]
        Item2,

        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("4")]
        Item4,

        [XmlEnumAttribute("5")]
        Item5,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum ReminderMessageType {
        
        [XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Powiadomienie o upływie czasu na zmianę miejsca przeznaczenia")]
        Item1,
        
        [XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Powiadomienie o upływie czasu na wysłanie raportu odbioru")]
        Item2,
        
        [XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Powiadomienie o upływie czasu na przesłanie danych miejsca przeznaczenia (Artykuł 22 dyrektywy 2020/262)")]
        Item3,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum ReportMessageType {
        
        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("3")]
        Item3,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum RequestMessageName {
        
        ALL,

        C_COD_DAT,
        
        C_PAR_DAT,
    }
}
