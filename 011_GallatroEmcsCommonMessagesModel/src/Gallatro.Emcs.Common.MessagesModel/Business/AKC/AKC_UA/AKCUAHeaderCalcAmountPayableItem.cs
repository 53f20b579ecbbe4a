namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_UA
{
    using System.Xml.Serialization;
    using Types11;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v2_0/AKC-UA.xsd")]
    public class AKCUAHeaderCalcAmountPayableItem {
        
        private decimal idField;
        
        private ZGroupOfGoodsNameAKCUAEnum groupOfGoodsNameField;
        
        private ZShortages shortagesField;

        private bool shortagesFieldSpecified;
        
        private string goodsNameField;
        
        private System.DateTime obligationDateField;
        
        private string codeCNField;
        
        private decimal maximumRetailPriceValueField;

        private bool maximumRetailPriceValueFieldSpecified;
        
        private decimal weightedAverageRetailPriceField;

        private bool weightedAverageRetailPriceFieldSpecified;
        
        private decimal valueOfGoodsField;

        private bool valueOfGoodsFieldSpecified;
        
        private decimal numberOfGoodsField;

        private bool numberOfGoodsFieldSpecified;
        
        private decimal taxRateField;

        private bool taxRateFieldSpecified;
        
        private bool taxRateFromIsztarField;

        private bool taxRateFromIsztarFieldSpecified;
        
        private decimal taxRatePercentageField;

        private bool taxRatePercentageFieldSpecified;
        
        private bool taxRatePercentageFromIsztarField;

        private bool taxRatePercentageFromIsztarFieldSpecified;
        
        private decimal taxMinField;

        private bool taxMinFieldSpecified;
        
        private bool taxMinFromIsztarField;

        private bool taxMinFromIsztarFieldSpecified;
        
        private decimal amountOfTaxField;

        private string eSADField;
        
        private string nrGRNField;
        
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
        public ZGroupOfGoodsNameAKCUAEnum groupOfGoodsName {
            get {
                return this.groupOfGoodsNameField;
            }
            set {
                this.groupOfGoodsNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZShortages shortages {
            get {
                return this.shortagesField;
            }
            set {
                this.shortagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shortagesSpecified {
            get {
                return this.shortagesFieldSpecified;
            }
            set {
                this.shortagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string goodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime obligationDate {
            get {
                return this.obligationDateField;
            }
            set {
                this.obligationDateField = value;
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
        public decimal maximumRetailPriceValue {
            get {
                return this.maximumRetailPriceValueField;
            }
            set {
                this.maximumRetailPriceValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumRetailPriceValueSpecified {
            get {
                return this.maximumRetailPriceValueFieldSpecified;
            }
            set {
                this.maximumRetailPriceValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal weightedAverageRetailPrice {
            get {
                return this.weightedAverageRetailPriceField;
            }
            set {
                this.weightedAverageRetailPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightedAverageRetailPriceSpecified {
            get {
                return this.weightedAverageRetailPriceFieldSpecified;
            }
            set {
                this.weightedAverageRetailPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valueOfGoods {
            get {
                return this.valueOfGoodsField;
            }
            set {
                this.valueOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueOfGoodsSpecified {
            get {
                return this.valueOfGoodsFieldSpecified;
            }
            set {
                this.valueOfGoodsFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfGoodsSpecified {
            get {
                return this.numberOfGoodsFieldSpecified;
            }
            set {
                this.numberOfGoodsFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateSpecified {
            get {
                return this.taxRateFieldSpecified;
            }
            set {
                this.taxRateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRateFromIsztar {
            get {
                return this.taxRateFromIsztarField;
            }
            set {
                this.taxRateFromIsztarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateFromIsztarSpecified {
            get {
                return this.taxRateFromIsztarFieldSpecified;
            }
            set {
                this.taxRateFromIsztarFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRatePercentage {
            get {
                return this.taxRatePercentageField;
            }
            set {
                this.taxRatePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageSpecified {
            get {
                return this.taxRatePercentageFieldSpecified;
            }
            set {
                this.taxRatePercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRatePercentageFromIsztar {
            get {
                return this.taxRatePercentageFromIsztarField;
            }
            set {
                this.taxRatePercentageFromIsztarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageFromIsztarSpecified {
            get {
                return this.taxRatePercentageFromIsztarFieldSpecified;
            }
            set {
                this.taxRatePercentageFromIsztarFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxMin {
            get {
                return this.taxMinField;
            }
            set {
                this.taxMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinSpecified {
            get {
                return this.taxMinFieldSpecified;
            }
            set {
                this.taxMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxMinFromIsztar {
            get {
                return this.taxMinFromIsztarField;
            }
            set {
                this.taxMinFromIsztarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinFromIsztarSpecified {
            get {
                return this.taxMinFromIsztarFieldSpecified;
            }
            set {
                this.taxMinFromIsztarFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string eSAD {
            get {
                return this.eSADField;
            }
            set {
                this.eSADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nrGRN {
            get {
                return this.nrGRNField;
            }
            set {
                this.nrGRNField = value;
            }
        }
    }
}
