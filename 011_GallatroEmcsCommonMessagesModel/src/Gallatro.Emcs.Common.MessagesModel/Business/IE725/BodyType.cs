/*
 * Wraps the IE725 message body, whose only element is MovementVerificationResults in the IE725
 * namespace.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    /// <summary>
    ///     Treść IE725: wyniki weryfikacji przemieszczenia.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public partial class BodyType {
        /// <summary>
        /// A null value leaves the element out, so the body is written empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MovementVerificationResultsType MovementVerificationResults { get; set; }
    }
}
