namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class GoodsItemType {
        
        private string descriptionOfTheGoodsField;
        
        private string cnCodeField;
        
        private string commercialDescriptionOfTheGoodsField;
        
        private string additionalCodeField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        private string unitOfMeasureCodeField;
        
        private decimal grossMassField;
        
        private bool grossMassFieldSpecified;
        
        private decimal netMassField;
        
        private bool netMassFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string DescriptionOfTheGoods {
            get { return descriptionOfTheGoodsField; }
            set { descriptionOfTheGoodsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string CnCode {
            get { return cnCodeField; }
            set { cnCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CommercialDescriptionOfTheGoods {
            get { return commercialDescriptionOfTheGoodsField; }
            set { commercialDescriptionOfTheGoodsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string AdditionalCode {
            get { return additionalCodeField; }
            set { additionalCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Quantity {
            get { return quantityField; }
            set { quantityField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get { return quantityFieldSpecified; }
            set { quantityFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string UnitOfMeasureCode {
            get { return unitOfMeasureCodeField; }
            set { unitOfMeasureCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal GrossMass {
            get { return grossMassField; }
            set { grossMassField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossMassSpecified {
            get { return grossMassFieldSpecified; }
            set { grossMassFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal NetMass {
            get { return netMassField; }
            set { netMassField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetMassSpecified {
            get { return netMassFieldSpecified; }
            set { netMassFieldSpecified = value; }
        }
    }
}
