namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_PA {
    using System.Xml.Serialization;

    /// <summary>
    ///     Rodzaj formularza AKC-PA (atrybut formKind). Znana jest tylko nazwa typu (schematu XSD nie ma w repozytorium),
    ///     a kod modelu nie używa żadnej jego wartości.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_PA.xsd")]
    public enum AKCPAHeaderFormKind {
    }
}
