namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class IntraCommunityAcquisitionOfGoodsType
    {
        
        private DomesticTraderType[] domesticTraderField;
        
        private ForeignTraderType[] foreignTraderField;
        
        [System.Xml.Serialization.XmlElementAttribute("DomesticTrader", Order=0)]
        public DomesticTraderType[] DomesticTrader
        {
            get
            {
                return this.domesticTraderField;
            }
            set
            {
                this.domesticTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignTrader", Order=1)]
        public ForeignTraderType[] ForeignTrader
        {
            get
            {
                return this.foreignTraderField;
            }
            set
            {
                this.foreignTraderField = value;
            }
        }
    }
}
