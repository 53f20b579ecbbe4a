namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Auth2;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.Xmldsig;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    [XmlRoot(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd", IsNullable=false)]
    public partial class AKC4 : IAkcMessage, IAkc
    {
        
        private AKC4Header headerField;
        
        private Authentication authenticationField;
        
        private SignatureType signatureField;
        
        private string versionField;
        
        /// <remarks/>
        [XmlElement(Order=0)]
        public AKC4Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v2_0/Authentication.xsd", Order=1)]
        public Authentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#", Order=2)]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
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
