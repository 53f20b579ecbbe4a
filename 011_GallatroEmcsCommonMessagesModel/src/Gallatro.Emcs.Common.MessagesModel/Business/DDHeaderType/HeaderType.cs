using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/")]
    [XmlRoot("Header", Namespace="http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/", IsNullable=false)]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public sealed class HeaderType: IHeaderType
    {
        private string messageSenderField;
        private string messageRecipientField;
        private DateTime dateOfPreparationField;
        private DateTime timeOfPreparationField;
        private string messageIdentifierField;
        private string correlationIdentifierField;

        [XmlElement(Order=0, DataType="token")]
        public string MessageSender
        {
            get { return messageSenderField; }
            set { messageSenderField = value; }
        }

        [XmlElement(Order=1, DataType="token")]
        public string MessageRecipient
        {
            get { return messageRecipientField; }
            set { messageRecipientField = value; }
        }

        [XmlElement(Order=2)]
        public DateType DateOfPreparation
        {
            get { return (DateType)dateOfPreparationField; }
            set { dateOfPreparationField = (DateTime)value; }
        }

        [XmlElement(Order=3)]
        public TimeType TimeOfPreparation
        {
            get { return (TimeType)timeOfPreparationField; }
            set { timeOfPreparationField = (DateTime)value; }
        }

        [XmlElement(Order=4, DataType="token")]
        public string MessageIdentifier
        {
            get { return messageIdentifierField; }
            set { messageIdentifierField = value; }
        }

        [XmlElement(Order=5, DataType="token")]
        public string CorrelationIdentifier
        {
            get { return correlationIdentifierField; }
            set { correlationIdentifierField = value; }
        }
    }
}
