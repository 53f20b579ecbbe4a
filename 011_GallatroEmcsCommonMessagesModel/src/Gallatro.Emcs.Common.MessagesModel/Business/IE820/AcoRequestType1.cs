using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    using System.CodeDom.Compiler;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AcoRequestType", Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class AcoRequestType1
    {
        public AcoRequestType1()
        {
        }

        private LSDAcoRequestInformationType acoRequestInformationField;
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag flagField;
        private bool flagFieldSpecified;
        private RequestReasonType[] requestReasonField;
        private ArcListType[] arcListField;
        private PersonTraderType[] personTraderField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private ActionsRequestedType[] actionsRequestedField;
        
                
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LSDAcoRequestInformationType AcoRequestInformation
        {
            get
            {
                return this.acoRequestInformationField;
            }
            set
            {
                this.acoRequestInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag Flag
        {
            get
            {
                return this.flagField;
            }
            set
            {
                this.flagField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagSpecified
        {
            get
            {
                return this.flagFieldSpecified;
            }
            set
            {
                this.flagFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RequestReason", Order = 2)]
        public RequestReasonType[] RequestReason
        {
            get
            {
                return this.requestReasonField;
            }
            set
            {
                this.requestReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ArcList", Order = 3)]
        public ArcListType[] ArcList
        {
            get
            {
                return this.arcListField;
            }
            set
            {
                this.arcListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PersonTrader", Order = 4)]
        public PersonTraderType[] PersonTrader
        {
            get
            {
                return this.personTraderField;
            }
            set
            {
                this.personTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SupportingDocuments", Order = 5)]
        public SupportingDocumentsType[] SupportingDocuments
        {
            get
            {
                return this.supportingDocumentsField;
            }
            set
            {
                this.supportingDocumentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ActionsRequested", Order = 6)]
        public ActionsRequestedType[] ActionsRequested
        {
            get
            {
                return this.actionsRequestedField;
            }
            set
            {
                this.actionsRequestedField = value;
            }
        }
    }
}
