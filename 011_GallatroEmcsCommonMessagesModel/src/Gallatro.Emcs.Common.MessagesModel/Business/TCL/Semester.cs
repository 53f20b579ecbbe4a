namespace Gallatro.Emcs.Common.MessagesModel.Business.TCL
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    ///     Półrocze okresu statystyki (IE701), obok list Quarter i Month.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TCL:V3.13")]
    public enum Semester {

        /// <summary>
        /// Written as 1 or 2, while the integer values are 0 and 1.
        /// </summary>
        [XmlEnumAttribute("1")]
        Item1,

        [XmlEnumAttribute("2")]
        Item2,
    }
}
