namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_ST
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_ST.xsd")]
    public class AKCSTSTNHeaderCalcAmountPayable {
        
        private AKCSTSTNHeaderCalcAmountPayableItem[] itemField;
        
        private decimal totalNumberOfGoodsField;
        
        private decimal totalAmountOfTaxField;
        
        private decimal exemptionField;

        private bool exemptionFieldSpecified;
        
        private decimal reductionsField;

        private bool reductionsFieldSpecified;
        
        private decimal totalExemptionOfReductionsField;

        private bool totalExemptionOfReductionsFieldSpecified;
        
        private decimal totalAmountOfExciseStampsField;

        private bool totalAmountOfExciseStampsFieldSpecified;
        
        private decimal toPayField;
        
        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKCSTSTNHeaderCalcAmountPayableItem[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfGoods {
            get {
                return this.totalNumberOfGoodsField;
            }
            set {
                this.totalNumberOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfTax {
            get {
                return this.totalAmountOfTaxField;
            }
            set {
                this.totalAmountOfTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemption {
            get {
                return this.exemptionField;
            }
            set {
                this.exemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionSpecified {
            get {
                return this.exemptionFieldSpecified;
            }
            set {
                this.exemptionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal reductions {
            get {
                return this.reductionsField;
            }
            set {
                this.reductionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reductionsSpecified {
            get {
                return this.reductionsFieldSpecified;
            }
            set {
                this.reductionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionOfReductions {
            get {
                return this.totalExemptionOfReductionsField;
            }
            set {
                this.totalExemptionOfReductionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalExemptionOfReductionsSpecified {
            get {
                return this.totalExemptionOfReductionsFieldSpecified;
            }
            set {
                this.totalExemptionOfReductionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfExciseStamps {
            get {
                return this.totalAmountOfExciseStampsField;
            }
            set {
                this.totalAmountOfExciseStampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAmountOfExciseStampsSpecified {
            get {
                return this.totalAmountOfExciseStampsFieldSpecified;
            }
            set {
                this.totalAmountOfExciseStampsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal toPay {
            get {
                return this.toPayField;
            }
            set {
                this.toPayField = value;
            }
        }
    }
}
