using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDPZ
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDPZ/2025/03/")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class BodyType
    {
        private string publicSubjectNameField;
        private DateTime dateOfReceiptionField;
        private DateTime timeOfReceiptionField;
        private string localReferenceNumberField;
        private string administrativeReferenceCodeField;
        private string receiptedMessageIdentifierField;
        private ReceiptedMessageDigestInfoType receiptedMessageDigestInfoField;

        public BodyType()
        {
            publicSubjectNameField = "Naczelnik Urzędu Celnego";
        }

        [XmlElement(Order=0)]
        public string PublicSubjectName
        {
            get { return publicSubjectNameField; }
            set { publicSubjectNameField = value; }
        }

        [XmlElement(Order=1)]
        public DateType DateOfReceiption
        {
            get { return (DateType)dateOfReceiptionField; }
            set { dateOfReceiptionField = (DateTime)value; }
        }

        [XmlElement(Order=2)]
        public TimeType TimeOfReceiption
        {
            get { return (TimeType)timeOfReceiptionField; }
            set { timeOfReceiptionField = (DateTime)value; }
        }

        [XmlElement(Order=3, DataType="token")]
        public string LocalReferenceNumber
        {
            get { return localReferenceNumberField; }
            set { localReferenceNumberField = value; }
        }

        [XmlElement(Order=4, DataType="token")]
        public string AdministrativeReferenceCode
        {
            get { return administrativeReferenceCodeField; }
            set { administrativeReferenceCodeField = value; }
        }

        [XmlElement(Order=5, DataType="token")]
        public string ReceiptedMessageIdentifier
        {
            get { return receiptedMessageIdentifierField; }
            set { receiptedMessageIdentifierField = value; }
        }

        [XmlElement(Order=6)]
        public ReceiptedMessageDigestInfoType ReceiptedMessageDigestInfo
        {
            get { return receiptedMessageDigestInfoField; }
            set { receiptedMessageDigestInfoField = value; }
        }
    }
}
