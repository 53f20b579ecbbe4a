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
    public sealed class ContactType
    {
        private string referenceNumberField;

        private string submittingExciseOfficerField;

        private string telNumberField;

        private string faxNumberField;

        private string emailAddressField;

        [XmlElement(DataType = "token", Order = 0)]
        public string ReferenceNumber
        {
            get => referenceNumberField;
            set => referenceNumberField = value;
        }

        [XmlElement(DataType = "token", Order = 1)]
        public string SubmittingExciseOfficer
        {
            get => submittingExciseOfficerField;
            set => submittingExciseOfficerField = value;
        }

        [XmlElement(DataType = "token", Order = 2)]
        public string TelNumber
        {
            get => telNumberField;
            set => telNumberField = value;
        }

        [XmlElement(DataType = "token", Order = 3)]
        public string FaxNumber
        {
            get => faxNumberField;
            set => faxNumberField = value;
        }

        [XmlElement(DataType = "token", Order = 4)]
        public string EmailAddress
        {
            get => emailAddressField;
            set => emailAddressField = value;
        }
    }
}
