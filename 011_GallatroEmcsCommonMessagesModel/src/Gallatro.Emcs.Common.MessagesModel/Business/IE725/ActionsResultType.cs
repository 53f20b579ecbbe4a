/*
 * Describes the result of one verification action as six elements written in Order 0 to 5. They
 * are a reference code, an action code, a reason code, an optional finding at destination,
 * complementary information and a control report reference.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    /// <summary>
    ///     Wynik wykonanej czynności (IE725), jak IE820.AcoActionResultType; pola tekstowe jako kody.
    ///     Schematu XSD nie ma w repozytorium.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public partial class ActionsResultType {
        /// <summary>
        /// A null code leaves this element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string AcoActionCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string AcoActionNotPossibleReasonCode { get; set; }

        /// <summary>
        /// Written only when FindingAtDestinationSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.FindingAtDestination FindingAtDestination { get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with FindingAtDestination by name. The flag decides
        /// whether that element is written and is set to true when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FindingAtDestinationSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LSDAcoComplementaryInformationType AcoComplementaryInformation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string ControlReportReference { get; set; }
    }
}
