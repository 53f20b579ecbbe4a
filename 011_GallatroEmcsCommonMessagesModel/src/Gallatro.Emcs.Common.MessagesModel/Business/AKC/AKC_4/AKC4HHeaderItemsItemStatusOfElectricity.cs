namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 {
    using System.Xml.Serialization;

    /// <summary>
    ///     Status energii elektrycznej pozycji AKC-4H (atrybut statusOfElectricity). Znana jest tylko nazwa typu (schematu XSD nie ma w repozytorium),
    ///     a kod modelu nie używa żadnej jego wartości.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    public enum AKC4HHeaderItemsItemStatusOfElectricity {
    }
}
