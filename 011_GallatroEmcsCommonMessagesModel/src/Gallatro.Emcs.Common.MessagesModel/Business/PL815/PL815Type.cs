using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL815", Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/", IsNullable=false)]
    public sealed partial class PL815Type : IPLMessage {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType headerField;
        
        private BodyType bodyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
    }
}
