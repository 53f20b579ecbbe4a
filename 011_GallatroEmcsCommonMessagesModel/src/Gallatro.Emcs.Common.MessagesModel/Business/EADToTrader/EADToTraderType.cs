namespace Gallatro.Emcs.Common.MessagesModel.Business.EADToTrader;

using MessageSystemTypeEnum = Enums.MessageSystemType;

using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/EADToTrader/2025/02/")]
[System.Xml.Serialization.XmlRootAttribute("EADToTrader", Namespace="http://www.mf.gov.pl/schematy/EAD/EADToTrader/2025/02/", IsNullable=false)]
public sealed class EADToTraderType : IEMCSEnvelope
    {

    private MessageType messageField;

    private SignatureType signatureField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public MessageType Message
        {
        get
            {
            return messageField;
            }
        set
            {
            messageField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=1)]
    public SignatureType Signature
        {
        get
            {
            return signatureField;
            }
        set
            {
            signatureField = value;
            }
        }

    public MessageSystemTypeEnum SystemType { get { return MessageSystemTypeEnum.eAD; } }

    object IEMCSEnvelope.Message { get { return Message.Item; } }
    }
