#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD818", Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/", IsNullable=false)]
    public sealed class DD818Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDDMessage {
        
        private HeaderType headerField;
        
        private BodyType bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header {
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

#pragma warning restore 1591
