namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types11;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public partial class AKCKZHeaderCalcAmountPayableItem {
        
        private decimal idField;
        
        private ZGroupOfGoodsNameKZEnum groupOfGoodsNameField;
        
        private string exciseGoodsNameField;
        
        private string codeCNField;
        
        private decimal numberOfGoodsField;
        
        private decimal taxRateField;
        
        private bool taxRateFieldSpecified;
        
        private bool taxRateFromIsztarField;
        
        private bool taxRateFromIsztarFieldSpecified;
        
        private decimal taxRatePercentageField;
        
        private bool taxRatePercentageFieldSpecified;
        
        private bool taxRatePercentageFromIsztarField;
        
        private bool taxRatePercentageFromIsztarFieldSpecified;
        
        private decimal amountOfTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZGroupOfGoodsNameKZEnum groupOfGoodsName {
            get {
                return this.groupOfGoodsNameField;
            }
            set {
                this.groupOfGoodsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string exciseGoodsName {
            get {
                return this.exciseGoodsNameField;
            }
            set {
                this.exciseGoodsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeCN {
            get {
                return this.codeCNField;
            }
            set {
                this.codeCNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfGoods {
            get {
                return this.numberOfGoodsField;
            }
            set {
                this.numberOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateSpecified {
            get {
                return this.taxRateFieldSpecified;
            }
            set {
                this.taxRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRateFromIsztar {
            get {
                return this.taxRateFromIsztarField;
            }
            set {
                this.taxRateFromIsztarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateFromIsztarSpecified {
            get {
                return this.taxRateFromIsztarFieldSpecified;
            }
            set {
                this.taxRateFromIsztarFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRatePercentage {
            get {
                return this.taxRatePercentageField;
            }
            set {
                this.taxRatePercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageSpecified {
            get {
                return this.taxRatePercentageFieldSpecified;
            }
            set {
                this.taxRatePercentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRatePercentageFromIsztar {
            get {
                return this.taxRatePercentageFromIsztarField;
            }
            set {
                this.taxRatePercentageFromIsztarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageFromIsztarSpecified {
            get {
                return this.taxRatePercentageFromIsztarFieldSpecified;
            }
            set {
                this.taxRatePercentageFromIsztarFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfTax {
            get {
                return this.amountOfTaxField;
            }
            set {
                this.amountOfTaxField = value;
            }
        }
    }
}
