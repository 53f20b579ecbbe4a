using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class CCooSubType
    {
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.AcoRequestType acoRequestTypeField;

        private System.DateTime deadlineForResultsField;

        private bool deadlineForResultsFieldSpecified;

        private FollowUpType followUpField;

        private AcoRequestType1 acoRequestField;

        private HistoryRequestType historyRequestField;

        private ContactType contactField;

        [XmlElement(Order = 0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.AcoRequestType AcoRequestType
        {
            get => acoRequestTypeField;
            set => acoRequestTypeField = value;
        }

        [XmlElement(Order = 1)]
        public DateTimeType DeadlineForResults
        {
            get => (DateTimeType)deadlineForResultsField;
            set => deadlineForResultsField = (System.DateTime)value;
        }

        [XmlIgnore()]
        public bool DeadlineForResultsSpecified
        {
            get => deadlineForResultsFieldSpecified;
            set => deadlineForResultsFieldSpecified = value;
        }

        [XmlElement(Order = 2)]
        public FollowUpType FollowUp
        {
            get => followUpField;
            set => followUpField = value;
        }

        [XmlElement(Order = 3)]
        public AcoRequestType1 AcoRequest
        {
            get => acoRequestField;
            set => acoRequestField = value;
        }

        [XmlElement(Order = 4)]
        public HistoryRequestType HistoryRequest
        {
            get => historyRequestField;
            set => historyRequestField = value;
        }

        [XmlElement(Order = 5)]
        public ContactType Contact
        {
            get => contactField;
            set => contactField = value;
        }
    }
}
