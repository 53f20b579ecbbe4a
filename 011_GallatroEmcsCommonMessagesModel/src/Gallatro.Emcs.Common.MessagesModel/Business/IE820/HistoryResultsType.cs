using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class HistoryResultsType
    {
        private AttributesType attributesField;

        private FollowUpType followUpField;

        private CCooSubType[] cCooSubField;

        private CCooResType[] cCooResField;

        [XmlElement(Order = 0)]
        public AttributesType Attributes
        {
            get => attributesField;
            set => attributesField = value;
        }

        [XmlElement(Order = 1)]
        public FollowUpType FollowUp
        {
            get => followUpField;
            set => followUpField = value;
        }

        [XmlElement("CCooSub", Order = 2)]
        public CCooSubType[] CCooSub
        {
            get => cCooSubField;
            set => cCooSubField = value;
        }

        [XmlElement("CCooRes", Order = 3)]
        public CCooResType[] CCooRes
        {
            get => cCooResField;
            set => cCooResField = value;
        }
    }
}
