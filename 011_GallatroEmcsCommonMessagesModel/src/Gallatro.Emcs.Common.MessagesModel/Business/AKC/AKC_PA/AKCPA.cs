namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_PA
{
    using System.Xml.Serialization;
    using Auth2;
    using Messages.AKC.Interfaces;
    using Xmldsig;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_PA.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_PA.xsd", IsNullable=false)]
    public class AKCPA : IAkcMessage, IAkc {
        
        private AKCPAHeader headerField;
        
        private Authentication authenticationField;
        
        private SignatureType signatureField;
        
        private string versionField;

        [System.Xml.Serialization.XmlElement(Order=0)]
        public AKCPAHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v2_0/Authentication.xsd", Order=1)]
        public Authentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=2)]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public IAkcHeader CommonHeader => Header;
    }
}
