namespace Gallatro.Emcs.Common.MessagesModel.Business.IE861 {
    using System.Xml.Serialization;

    /// <summary>
    ///     Podstawa poboru akcyzy (IE861): przemieszczenie, urząd weryfikujący, odwołania do raportów kontroli i zdarzeń,
    ///     dowód i analizy pozycji. Schematu XSD nie ma w repozytorium: elementy to typy stojące obok w IE861.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE861:V3.13")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BasisForRecoveryOfDutiesType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExciseMovementType ExciseMovement { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VerificationOfficeType VerificationOffice { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ReferenceControlReport", Order=2)]
        public ReferenceControlReportType[] ReferenceControlReport { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ReferenceEventReport", Order=3)]
        public ReferenceEventReportType[] ReferenceEventReport { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DocumentEvidence", Order=4)]
        public DocumentEvidenceType[] DocumentEvidence { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BodyAnalysis", Order=5)]
        public BodyAnalysisType[] BodyAnalysis { get; set; }
    }
}
