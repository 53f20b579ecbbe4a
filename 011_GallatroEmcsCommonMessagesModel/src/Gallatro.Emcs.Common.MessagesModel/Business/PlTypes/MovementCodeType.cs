namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    /// <summary>
    ///     Kod przemieszczenia e-AD (PL814/PL815/PL825). Schematu XSD nie ma w repozytorium: wartości to te,
    ///     które sprawdzają reguły walidatora biznesowego (PL_MovementCode).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public enum MovementCodeType
    {
        /// <summary>
        /// Without XmlEnum attributes, the member names A, K, R and U are the serialized values, so
        /// renaming one changes the XML.
        /// </summary>
        A,
        K,
        R,
        U,
    }
}
