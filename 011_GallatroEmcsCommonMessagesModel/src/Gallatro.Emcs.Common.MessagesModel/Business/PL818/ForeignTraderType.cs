namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class ForeignTraderType
    {
        
        private string taxNumberField;
        
        private string nationalCourtRegisterIdField;
        
        private TraderAddressType traderAddressField;
        
        private TraderBranchAddressType traderBranchAddressField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string NationalCourtRegisterId
        {
            get
            {
                return this.nationalCourtRegisterIdField;
            }
            set
            {
                this.nationalCourtRegisterIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TraderAddressType TraderAddress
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TraderBranchAddressType TraderBranchAddress
        {
            get
            {
                return this.traderBranchAddressField;
            }
            set
            {
                this.traderBranchAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Product", Order=4)]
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
