namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed class SplittingEadType
    {
        
        private string upstreamArcField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string UpstreamArc
        {
            get
            {
                return this.upstreamArcField;
            }
            set
            {
                this.upstreamArcField = value;
            }
        }
    }
}
