namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class EventReportEnvelopeType {
        
        private AttributesType attributesField;
        
        private HeaderEventReportType headerEventReportField;
        
        private ExciseMovementType exciseMovementField;
        
        private OtherAccompanyingDocumentType otherAccompanyingDocumentField;
        
        private EventReportType eventReportField;
        
        private EvidenceOfEventType[] evidenceOfEventField;
        
        private NewTransportArrangerTraderType newTransportArrangerTraderField;
        
        private NewTransporterTraderType newTransporterTraderField;
        
        private TransportDetailsType[] transportDetailsField;
        
        private BodyEventReportType[] bodyEventReportField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HeaderEventReportType HeaderEventReport {
            get {
                return this.headerEventReportField;
            }
            set {
                this.headerEventReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExciseMovementType ExciseMovement {
            get {
                return this.exciseMovementField;
            }
            set {
                this.exciseMovementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OtherAccompanyingDocumentType OtherAccompanyingDocument {
            get {
                return this.otherAccompanyingDocumentField;
            }
            set {
                this.otherAccompanyingDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EventReportType EventReport {
            get {
                return this.eventReportField;
            }
            set {
                this.eventReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EvidenceOfEvent", Order=5)]
        public EvidenceOfEventType[] EvidenceOfEvent {
            get {
                return this.evidenceOfEventField;
            }
            set {
                this.evidenceOfEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NewTransportArrangerTraderType NewTransportArrangerTrader {
            get {
                return this.newTransportArrangerTraderField;
            }
            set {
                this.newTransportArrangerTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NewTransporterTraderType NewTransporterTrader {
            get {
                return this.newTransporterTraderField;
            }
            set {
                this.newTransporterTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=8)]
        public TransportDetailsType[] TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyEventReport", Order=9)]
        public BodyEventReportType[] BodyEventReport {
            get {
                return this.bodyEventReportField;
            }
            set {
                this.bodyEventReportField = value;
            }
        }
    }
}
