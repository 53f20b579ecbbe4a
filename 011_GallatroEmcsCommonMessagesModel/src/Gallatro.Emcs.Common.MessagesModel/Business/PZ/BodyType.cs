using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PZ
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PZ/2025/02/")]
    public sealed partial class BodyType
    {
        private string publicSubjectNameField;

        private System.DateTime dateOfReceiptionField;

        private System.DateTime timeOfReceiptionField;

        private string localReferenceNumberField;

        private string administrativeReferenceCodeField;

        private string receiptedMessageIdentifierField;

        private ReceiptedMessageDigestInfoType receiptedMessageDigestInfoField;


        public BodyType()
        {
            this.publicSubjectNameField = "Naczelnik Urzędu Celnego";
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string PublicSubjectName
        {
            get
            {
                return this.publicSubjectNameField;
            }
            set
            {
                this.publicSubjectNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DateType DateOfReceiption
        {
            get
            {
                return this.dateOfReceiptionField;
            }
            set
            {
                this.dateOfReceiptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TimeType TimeOfReceiption
        {
            get
            {
                return this.timeOfReceiptionField;
            }
            set
            {
                this.timeOfReceiptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string LocalReferenceNumber
        {
            get
            {
                return this.localReferenceNumberField;
            }
            set
            {
                this.localReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 5)]
        public string ReceiptedMessageIdentifier
        {
            get
            {
                return this.receiptedMessageIdentifierField;
            }
            set
            {
                this.receiptedMessageIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ReceiptedMessageDigestInfoType ReceiptedMessageDigestInfo
        {
            get
            {
                return this.receiptedMessageDigestInfoField;
            }
            set
            {
                this.receiptedMessageDigestInfoField = value;
            }
        }
    }
}
