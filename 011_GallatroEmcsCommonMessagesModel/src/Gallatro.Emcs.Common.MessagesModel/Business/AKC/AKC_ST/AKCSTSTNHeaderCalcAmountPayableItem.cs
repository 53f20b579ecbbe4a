namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_ST
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_ST.xsd")]
    public class AKCSTSTNHeaderCalcAmountPayableItem {
        
        private decimal idField;
        
        private string codeCNField;
        
        private decimal taxRateField;
        
        private bool fromIsztarField;
        
        private decimal numberOfGoodsField;
        
        private decimal amountOfTaxField;
        
        private bool exemptionFromExciseDutyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeCN {
            get {
                return this.codeCNField;
            }
            set {
                this.codeCNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fromIsztar {
            get {
                return this.fromIsztarField;
            }
            set {
                this.fromIsztarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfGoods {
            get {
                return this.numberOfGoodsField;
            }
            set {
                this.numberOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfTax {
            get {
                return this.amountOfTaxField;
            }
            set {
                this.amountOfTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exemptionFromExciseDuty {
            get {
                return this.exemptionFromExciseDutyField;
            }
            set {
                this.exemptionFromExciseDutyField = value;
            }
        }
    }
}
