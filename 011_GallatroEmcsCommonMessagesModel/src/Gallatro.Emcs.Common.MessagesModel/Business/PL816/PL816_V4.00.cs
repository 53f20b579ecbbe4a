namespace Gallatro.Emcs.Common.MessagesModel.Business.PL816
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.TMS;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL816", Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/", IsNullable=false)]
    public sealed partial class PL816Type : IPLMessage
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
