namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD733", Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/", IsNullable=false)]
    public sealed class DD733Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDDMessage, Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IMessage {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType headerField;
        
        private BodyType bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
}
