namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4A.xsd")]
    public partial class AKC4AHeaderItems {
        
        private AKC4AHeaderItemsItem[] itemField;
        
        private decimal exportNumberOfGoodsField;
        
        private bool exportNumberOfGoodsFieldSpecified;
        
        private decimal exportTaxRateField;
        
        private bool exportTaxRateFieldSpecified;
        
        private decimal exportAmountOfTaxField;
        
        private bool exportAmountOfTaxFieldSpecified;
        
        private decimal totalNumberOfGoodsField;
        
        private decimal totalAmountOfTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKC4AHeaderItemsItem[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportNumberOfGoods {
            get {
                return this.exportNumberOfGoodsField;
            }
            set {
                this.exportNumberOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportNumberOfGoodsSpecified {
            get {
                return this.exportNumberOfGoodsFieldSpecified;
            }
            set {
                this.exportNumberOfGoodsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportTaxRate {
            get {
                return this.exportTaxRateField;
            }
            set {
                this.exportTaxRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTaxRateSpecified {
            get {
                return this.exportTaxRateFieldSpecified;
            }
            set {
                this.exportTaxRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportAmountOfTax {
            get {
                return this.exportAmountOfTaxField;
            }
            set {
                this.exportAmountOfTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportAmountOfTaxSpecified {
            get {
                return this.exportAmountOfTaxFieldSpecified;
            }
            set {
                this.exportAmountOfTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfGoods {
            get {
                return this.totalNumberOfGoodsField;
            }
            set {
                this.totalNumberOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfTax {
            get {
                return this.totalAmountOfTaxField;
            }
            set {
                this.totalAmountOfTaxField = value;
            }
        }
    }
}
