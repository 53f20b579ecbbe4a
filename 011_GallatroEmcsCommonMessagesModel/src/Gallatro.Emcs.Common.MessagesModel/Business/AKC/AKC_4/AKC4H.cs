using Gallatro.Emcs.Common.MessagesModel.Business.Interfaces.Traders;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 {
   
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd", IsNullable=false)]
    public partial class AKC4H : IAkc4Attachment, IAkc
    {
        
        private AKC4HHeader headerField;

        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AKC4HHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        /// <remarks/>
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
