namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ {
    using System.Xml.Serialization;

    /// <summary>
    ///     Rodzaj okresu AKC-KZ (atrybut periodType). Znana jest tylko nazwa typu (schematu XSD nie ma w repozytorium),
    ///     a kod modelu nie używa żadnej jego wartości.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public enum AKCKZHeaderPeriodType {
    }
}
