using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using Gallatro.Emcs.Common.MessagesModel.Business.TMS;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL817 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL817", Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/", IsNullable=false)]
    public sealed partial class PL817Type : IPLMessage
    {
        private HeaderType headerField;

        private BodyType bodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header
        {
            get => this.headerField;
            set => this.headerField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body
        {
            get => this.bodyField;
            set => this.bodyField = value;
        }
    }
}
