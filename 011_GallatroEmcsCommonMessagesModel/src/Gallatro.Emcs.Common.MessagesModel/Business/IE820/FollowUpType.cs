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
    public sealed class FollowUpType
    {
        private string followUpCorrelationIdField;

        private System.DateTime dateOfIssuanceField;

        private string senderMemberStateCodeField;

        private string senderOfficeReferenceNumberField;

        private string senderOfficerField;

        private string addresseeMemberStateCodeField;

        private string addresseeOfficeReferenceNumberField;

        private string addresseeOfficerField;

        private string nationalCaseReferenceIdentifierField;

        [XmlElement(DataType = "token", Order = 0)]
        public string FollowUpCorrelationId
        {
            get => followUpCorrelationIdField;
            set => followUpCorrelationIdField = value;
        }

        [XmlElement(Order = 1)]
        public DateType DateOfIssuance
        {
            get => (DateType)dateOfIssuanceField;
            set => dateOfIssuanceField = (System.DateTime)value;
        }

        [XmlElement(DataType = "token", Order = 2)]
        public string SenderMemberStateCode
        {
            get => senderMemberStateCodeField;
            set => senderMemberStateCodeField = value;
        }

        [XmlElement(DataType = "token", Order = 3)]
        public string SenderOfficeReferenceNumber
        {
            get => senderOfficeReferenceNumberField;
            set => senderOfficeReferenceNumberField = value;
        }

        [XmlElement(DataType = "token", Order = 4)]
        public string SenderOfficer
        {
            get => senderOfficerField;
            set => senderOfficerField = value;
        }

        [XmlElement(DataType = "token", Order = 5)]
        public string AddresseeMemberStateCode
        {
            get => addresseeMemberStateCodeField;
            set => addresseeMemberStateCodeField = value;
        }

        [XmlElement(DataType = "token", Order = 6)]
        public string AddresseeOfficeReferenceNumber
        {
            get => addresseeOfficeReferenceNumberField;
            set => addresseeOfficeReferenceNumberField = value;
        }

        [XmlElement(DataType = "token", Order = 7)]
        public string AddresseeOfficer
        {
            get => addresseeOfficerField;
            set => addresseeOfficerField = value;
        }

        [XmlElement(DataType = "token", Order = 8)]
        public string NationalCaseReferenceIdentifier
        {
            get => nationalCaseReferenceIdentifierField;
            set => nationalCaseReferenceIdentifierField = value;
        }
    }
}
