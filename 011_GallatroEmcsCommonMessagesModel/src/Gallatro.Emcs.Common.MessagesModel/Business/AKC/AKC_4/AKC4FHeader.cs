using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Trader10;
using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10;
using Gallatro.Emcs.Common.MessagesModel.Business.Interfaces.Traders;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4F.xsd")]
    public partial class AKC4FHeaderItemsItem {
        
        private decimal idField;
        
        private string groupOfGoodsNameField;
        
        private ZShortages shortagesField;

        private bool shortagesFieldSpecified;

        private string codeCNField;
        private decimal valueOfGoodsField;
        
        private bool valueOfGoodsFieldSpecified;
        
        private decimal numberOfGoodsField;
        
        private bool numberOfGoodsFieldSpecified;
        
        private decimal taxMinField;
        
        private bool taxMinFieldSpecified;

        private bool taxMinFromIsztarField;
        
        private bool taxMinFromIsztarFieldSpecified;
        
        private decimal taxRatePercentageField;
        
        private bool taxRatePercentageFieldSpecified;

        private bool taxRatePercentageFromIsztarField;
        
        private bool taxRatePercentageFromIsztarFieldSpecified;
        
        private decimal taxRateField;
        
        private bool taxRateFieldSpecified;
        
        private bool taxRateFromIsztarField;
        
        private bool taxRateFromIsztarFieldSpecified;

        private decimal amountOfTaxField;

        private bool exemptionFromExciseDutyField;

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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string groupOfGoodsName {
            get {
                return this.groupOfGoodsNameField;
            }
            set {
                this.groupOfGoodsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZShortages shortages {
            get {
                return this.shortagesField;
            }
            set {
                this.shortagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shortagesSpecified {
            get {
                return this.shortagesFieldSpecified;
            }
            set {
                this.shortagesFieldSpecified = value;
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
        public decimal valueOfGoods {
            get {
                return this.valueOfGoodsField;
            }
            set {
                this.valueOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueOfGoodsSpecified {
            get {
                return this.valueOfGoodsFieldSpecified;
            }
            set {
                this.valueOfGoodsFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfGoodsSpecified {
            get {
                return this.numberOfGoodsFieldSpecified;
            }
            set {
                this.numberOfGoodsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxMin {
            get {
                return this.taxMinField;
            }
            set {
                this.taxMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinSpecified {
            get {
                return this.taxMinFieldSpecified;
            }
            set {
                this.taxMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxMinFromIsztar {
            get {
                return this.taxMinFromIsztarField;
            }
            set {
                this.taxMinFromIsztarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinFromIsztarSpecified {
            get {
                return this.taxMinFromIsztarFieldSpecified;
            }
            set {
                this.taxMinFromIsztarFieldSpecified = value;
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
        public decimal amountOfTax {
            get {
                return this.amountOfTaxField;
            }
            set {
                this.amountOfTaxField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4F.xsd")]
    public partial class AKC4FHeaderWarehouse : IAkc4AttachmentWarehouse
    {
        
        private string operatorNoField;
        
        private string userNoField;
        
        private string addressField;
        
        private string consumerNoField;
        
        private bool oneTimeField;
        
        private bool oneTimeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operatorNo {
            get {
                return this.operatorNoField;
            }
            set {
                this.operatorNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userNo {
            get {
                return this.userNoField;
            }
            set {
                this.userNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumerNo {
            get {
                return this.consumerNoField;
            }
            set {
                this.consumerNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneTime {
            get {
                return this.oneTimeField;
            }
            set {
                this.oneTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneTimeSpecified {
            get {
                return this.oneTimeFieldSpecified;
            }
            set {
                this.oneTimeFieldSpecified = value;
            }
        }
    }
}
