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
    public sealed class CCooResType
    {
        private FollowUpType followUpField;

        private ContactType contactField;

        private AcoActionResultType[] acoActionResultField;

        private SupportingDocumentsType[] supportingDocumentsField;

        [XmlElement(Order = 0)]
        public FollowUpType FollowUp
        {
            get => followUpField;
            set => followUpField = value;
        }

        [XmlElement(Order = 1)]
        public ContactType Contact
        {
            get => contactField;
            set => contactField = value;
        }

        [XmlElement("AcoActionResult", Order = 2)]
        public AcoActionResultType[] AcoActionResult
        {
            get => acoActionResultField;
            set => acoActionResultField = value;
        }

        [XmlElement("SupportingDocuments", Order = 3)]
        public SupportingDocumentsType[] SupportingDocuments
        {
            get => supportingDocumentsField;
            set => supportingDocumentsField = value;
        }
    }
}
