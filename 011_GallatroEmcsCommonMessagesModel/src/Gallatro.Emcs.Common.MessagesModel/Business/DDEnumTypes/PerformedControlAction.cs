using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum PerformedControlAction {
        [DescriptionAttribute("Inne")]
        [EnumStringAttribute("Inne")]
        [XmlEnum("0")]
        Other_control_action,
        [EnumStringAttribute("Weryfikacja ilości opakowań")]
        [DescriptionAttribute("Weryfikacja ilości opakowań")]
        [XmlEnum("1")]
        Verified_counted_packs,
        [DescriptionAttribute("Wyładunek")]
        [EnumStringAttribute("Wyładunek")]
        [XmlEnum("2")]
        Unloaded,
        [DescriptionAttribute("Otworzenie opakowań")]
        [EnumStringAttribute("Otworzenie opakowań")]
        [XmlEnum("3")]
        Opened_packs,
        [EnumStringAttribute("Kopie dokumentów opatrzono komentarzem")]
        [DescriptionAttribute("Kopie dokumentów opatrzono komentarzem")] 
        [XmlEnum("4")]
        Annotated_paper_copy,
        [EnumStringAttribute("Przeliczono")]
        [DescriptionAttribute("Przeliczono")]
        [XmlEnum("5")]
        Counting,
        [DescriptionAttribute("Próbkowanie")]
        [EnumStringAttribute("Próbkowanie")]
        [XmlEnum("6")]
        Sampling,
        [EnumStringAttribute("Kontrola administracyjna")]
        [DescriptionAttribute("Kontrola administracyjna")]
        [XmlEnum("7")]
        Administrative_control,
        [DescriptionAttribute("Produkty zważono/zmierzono")]
        [EnumStringAttribute("Produkty zważono/zmierzono")]
        [XmlEnum("8")]
        Goods_weighted_measured,
        [DescriptionAttribute("Wyrywkowa kontrola")]
        [EnumStringAttribute("Wyrywkowa kontrola")]
        [XmlEnum("9")]
        Random_check,
        [EnumStringAttribute("Kontrola pozycji")]
        [DescriptionAttribute("Kontrola pozycji")]
        [XmlEnum("10")]
        Control_of_records,
        [EnumStringAttribute("Porównanie dokumentów przedstawionych w e-DD")]
        [DescriptionAttribute("Porównanie dokumentów przedstawionych w e-DD")]
        [XmlEnum("11")]
        Compare_documents_presented_with_eDD,
    }
}
