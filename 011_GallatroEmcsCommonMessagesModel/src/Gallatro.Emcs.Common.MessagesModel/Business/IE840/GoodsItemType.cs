namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string DescriptionOfTheGoods {
            get {
                return this.descriptionOfTheGoodsField;
            }
            set {
                this.descriptionOfTheGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
        public string CommercialDescriptionOfTheGoods {
            get {
                return this.commercialDescriptionOfTheGoodsField;
            }
            set {
                this.commercialDescriptionOfTheGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="token")]
        public string AdditionalCode {
            get {
                return this.additionalCodeField;
            }
            set {
                this.additionalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="token")]
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal GrossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossMassSpecified {
            get {
                return this.grossMassFieldSpecified;
            }
            set {
                this.grossMassFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal NetMass {
            get {
                return this.netMassField;
            }
            set {
                this.netMassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetMassSpecified {
            get {
                return this.netMassFieldSpecified;
            }
            set {
                this.netMassFieldSpecified = value;
            }
        }
    }
}
