using PentaHub.EnumUtils;
using Gallatro.Emcs.Common.MessagesModel.Business.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.TraderToEAD
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("TraderToEAD", Namespace = "http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/", IsNullable = false)]
    public sealed partial class TraderToEADType : IEMCSEnvelope
    {
        public MessageSystemType SystemType => MessageSystemType.eAD;

        private MessageType messageField;

        private SignatureType signatureField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageType Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        object IEMCSEnvelope.Message => this.Message.Item!;
    }
}
