namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class DomesticTraderType
    {
        
        private string taxNumberField;
        
        private TraderBranchAddressType traderAddressField;
        
        private ProductType[] productField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TaxNumber
        {
            get
            {
                return this.taxNumberField;
            }
            set
            {
                this.taxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TraderBranchAddressType TraderAddress
        {
            get
            {
                return this.traderAddressField;
            }
            set
            {
                this.traderAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Product", Order=2)]
        public ProductType[] Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
            }
        }
    }
}
