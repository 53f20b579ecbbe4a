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
    public sealed class HistoryRequestType
    {
        private string administrativeReferenceCodeField;

        private HistoryRequestScopeType historyRequestScopeTypeField;

        private System.DateTime scopeDateField;

        private bool scopeDateFieldSpecified;

        private LSDHistoryRequestReasonType historyRequestReasonField;

        [XmlElement(DataType = "token", Order = 0)]
        public string AdministrativeReferenceCode
        {
            get => administrativeReferenceCodeField;
            set => administrativeReferenceCodeField = value;
        }

        [XmlElement(Order = 1)]
        public HistoryRequestScopeType HistoryRequestScopeType
        {
            get => historyRequestScopeTypeField;
            set => historyRequestScopeTypeField = value;
        }

        [XmlElement(Order = 2)]
        public DateType ScopeDate
        {
            get => (DateType)scopeDateField;
            set => scopeDateField = (System.DateTime)value;
        }

        [XmlIgnore()]
        public bool ScopeDateSpecified
        {
            get => scopeDateFieldSpecified;
            set => scopeDateFieldSpecified = value;
        }

        [XmlElement(Order = 3)]
        public LSDHistoryRequestReasonType HistoryRequestReason
        {
            get => historyRequestReasonField;
            set => historyRequestReasonField = value;
        }
    }
}
