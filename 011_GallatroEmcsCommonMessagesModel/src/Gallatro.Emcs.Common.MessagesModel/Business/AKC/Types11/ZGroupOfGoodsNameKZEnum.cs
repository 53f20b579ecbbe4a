namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types11 {
    using System.Xml.Serialization;

    /// <summary>
    ///     Nazwa grupy wyrobów (ZEFIR2 Types v11). Znana jest tylko nazwa typu (schematu XSD nie ma w repozytorium),
    ///     a kod modelu nie używa żadnej jego wartości.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v11_0/Types.xsd")]
    public enum ZGroupOfGoodsNameKZEnum {
    }
}
