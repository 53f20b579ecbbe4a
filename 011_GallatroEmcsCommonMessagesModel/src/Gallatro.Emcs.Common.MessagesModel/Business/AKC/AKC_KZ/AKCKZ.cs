namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Auth3;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("AKC-KZ", Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd", IsNullable=false)]
    public class AKCKZ : IAkcMessage, IAkc
    {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AKCKZHeader Header
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/Authentication.xsd", Order=1)]
        public Authentication Authentication
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=2)]
        public SignatureType Signature
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get;
            set;
        }

        public IAkcHeader CommonHeader => Header;
    }
}
