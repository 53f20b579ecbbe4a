namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class EventReportType {
        
        private System.DateTime dateOfEventField;
        
        private LSDPlaceOfEventType placeOfEventField;
        
        private string exciseOfficerIdentificationField;
        
        private string submittingPersonField;
        
        private string submittingPersonCodeField;
        
        private LSDSubmittingPersonComplementType submittingPersonComplementField;
        
        private Common.MessagesModel.Business.TCL.TransportArrangement changedTransportArrangementField;
        
        private bool changedTransportArrangementFieldSpecified;
        
        private LSDCommentsType commentsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfEvent {
            get {
                return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)this.dateOfEventField;
            }
            set {
                this.dateOfEventField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDPlaceOfEventType PlaceOfEvent {
            get {
                return this.placeOfEventField;
            }
            set {
                this.placeOfEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
        public string ExciseOfficerIdentification {
            get {
                return this.exciseOfficerIdentificationField;
            }
            set {
                this.exciseOfficerIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="token")]
        public string SubmittingPerson {
            get {
                return this.submittingPersonField;
            }
            set {
                this.submittingPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="token")]
        public string SubmittingPersonCode {
            get {
                return this.submittingPersonCodeField;
            }
            set {
                this.submittingPersonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LSDSubmittingPersonComplementType SubmittingPersonComplement {
            get {
                return this.submittingPersonComplementField;
            }
            set {
                this.submittingPersonComplementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Common.MessagesModel.Business.TCL.TransportArrangement ChangedTransportArrangement {
            get {
                return this.changedTransportArrangementField;
            }
            set {
                this.changedTransportArrangementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedTransportArrangementSpecified {
            get {
                return this.changedTransportArrangementFieldSpecified;
            }
            set {
                this.changedTransportArrangementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LSDCommentsType Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }
}
