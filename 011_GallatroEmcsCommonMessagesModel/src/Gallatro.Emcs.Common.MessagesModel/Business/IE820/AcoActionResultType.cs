namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    using System.CodeDom.Compiler;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class AcoActionResultType
    {
        public AcoActionResultType()
        {
        }

        private string administrativeReferenceCodeField;
        private string acoActionCodeField;
        private LSDAcoActionComplementType acoActionComplementField;
        private string acoActionNotPossibleReasonCodeField;
        private LSDAcoActionNotPossibleReasonComplementType acoActionNotPossibleReasonComplementField;
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.FindingAtDestination findingAtDestinationField;
        private bool findingAtDestinationFieldSpecified;
        private LSDOtherFindingTypeType otherFindingTypeField;
        private LSDComplementaryExplanationsType complementaryExplanationsField;
        private string controlReportReferenceField;
                
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string AdministrativeReferenceCode
        {
            get
            {
                return this.administrativeReferenceCodeField;
            }
            set
            {
                this.administrativeReferenceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string AcoActionCode
        {
            get
            {
                return this.acoActionCodeField;
            }
            set
            {
                this.acoActionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public LSDAcoActionComplementType AcoActionComplement
        {
            get
            {
                return this.acoActionComplementField;
            }
            set
            {
                this.acoActionComplementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string AcoActionNotPossibleReasonCode
        {
            get
            {
                return this.acoActionNotPossibleReasonCodeField;
            }
            set
            {
                this.acoActionNotPossibleReasonCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LSDAcoActionNotPossibleReasonComplementType AcoActionNotPossibleReasonComplement
        {
            get
            {
                return this.acoActionNotPossibleReasonComplementField;
            }
            set
            {
                this.acoActionNotPossibleReasonComplementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.FindingAtDestination FindingAtDestination
        {
            get
            {
                return this.findingAtDestinationField;
            }
            set
            {
                this.findingAtDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FindingAtDestinationSpecified
        {
            get
            {
                return this.findingAtDestinationFieldSpecified;
            }
            set
            {
                this.findingAtDestinationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public LSDOtherFindingTypeType OtherFindingType
        {
            get
            {
                return this.otherFindingTypeField;
            }
            set
            {
                this.otherFindingTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public LSDComplementaryExplanationsType ComplementaryExplanations
        {
            get
            {
                return this.complementaryExplanationsField;
            }
            set
            {
                this.complementaryExplanationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 8)]
        public string ControlReportReference
        {
            get
            {
                return this.controlReportReferenceField;
            }
            set
            {
                this.controlReportReferenceField = value;
            }
        }
    }
}
