namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Żądana lista kodów (IE701). Znana jest tylko nazwa listy kodów (schematu XSD nie ma
    ///     w repozytorium), a kod modelu nie używa żadnej jej wartości.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum RequestedListOfCodesFull {
    }
}
