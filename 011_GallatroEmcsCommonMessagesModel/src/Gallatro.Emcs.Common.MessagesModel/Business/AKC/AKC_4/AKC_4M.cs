using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderCalculOfAmountOfExciseDuty
    {

        private decimal totalAmountOfTaxField;

        private decimal exemptionField;

        private bool exemptionFieldSpecified;

        private decimal reductionsField;

        private bool reductionsFieldSpecified;

        private decimal totalExemptionOfReductionsField;

        private bool totalExemptionOfReductionsFieldSpecified;

        private decimal totalOfTaxField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfTax
        {
            get
            {
                return this.totalAmountOfTaxField;
            }
            set
            {
                this.totalAmountOfTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemption
        {
            get
            {
                return this.exemptionField;
            }
            set
            {
                this.exemptionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionSpecified
        {
            get
            {
                return this.exemptionFieldSpecified;
            }
            set
            {
                this.exemptionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal reductions
        {
            get
            {
                return this.reductionsField;
            }
            set
            {
                this.reductionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reductionsSpecified
        {
            get
            {
                return this.reductionsFieldSpecified;
            }
            set
            {
                this.reductionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionOfReductions
        {
            get
            {
                return this.totalExemptionOfReductionsField;
            }
            set
            {
                this.totalExemptionOfReductionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalExemptionOfReductionsSpecified
        {
            get
            {
                return this.totalExemptionOfReductionsFieldSpecified;
            }
            set
            {
                this.totalExemptionOfReductionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalOfTax
        {
            get
            {
                return this.totalOfTaxField;
            }
            set
            {
                this.totalOfTaxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderCleareanceExciseDuty
    {

        private decimal amountOfExciseStampsField;

        private decimal amountOfPrePaymentField;

        private decimal taxChargeableField;

        private decimal surplusExcessPaymentField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfExciseStamps
        {
            get
            {
                return this.amountOfExciseStampsField;
            }
            set
            {
                this.amountOfExciseStampsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfPrePayment
        {
            get
            {
                return this.amountOfPrePaymentField;
            }
            set
            {
                this.amountOfPrePaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxChargeable
        {
            get
            {
                return this.taxChargeableField;
            }
            set
            {
                this.taxChargeableField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal surplusExcessPayment
        {
            get
            {
                return this.surplusExcessPaymentField;
            }
            set
            {
                this.surplusExcessPaymentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderDailyPaymentInformation
    {

        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10.ZDailyAmount[] dailyAmountField;

        private decimal totalDueAmountOfDailyPaymField;

        private decimal totalAmountOfExcessDailyPaymPrevDeclField;

        private decimal totalAmountOfDailyPaymField;

        [System.Xml.Serialization.XmlElementAttribute("DailyAmount", Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10.ZDailyAmount[] DailyAmount
        {
            get
            {
                return this.dailyAmountField;
            }
            set
            {
                this.dailyAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalDueAmountOfDailyPaym
        {
            get
            {
                return this.totalDueAmountOfDailyPaymField;
            }
            set
            {
                this.totalDueAmountOfDailyPaymField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfExcessDailyPaymPrevDecl
        {
            get
            {
                return this.totalAmountOfExcessDailyPaymPrevDeclField;
            }
            set
            {
                this.totalAmountOfExcessDailyPaymPrevDeclField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfDailyPaym
        {
            get
            {
                return this.totalAmountOfDailyPaymField;
            }
            set
            {
                this.totalAmountOfDailyPaymField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderItems
    {

        private AKC4MHeaderItemsItem[] itemField;

        private decimal exportNumberOfGoodsField;

        private bool exportNumberOfGoodsFieldSpecified;

        private decimal exportTaxRateField;

        private bool exportTaxRateFieldSpecified;

        private decimal exportTotalAmountOfTaxField;

        private bool exportTotalAmountOfTaxFieldSpecified;

        private decimal totalNumberOfGoodsField;

        private decimal totalAmountOfTaxField;

        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKC4MHeaderItemsItem[] Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportNumberOfGoods
        {
            get
            {
                return this.exportNumberOfGoodsField;
            }
            set
            {
                this.exportNumberOfGoodsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportNumberOfGoodsSpecified
        {
            get
            {
                return this.exportNumberOfGoodsFieldSpecified;
            }
            set
            {
                this.exportNumberOfGoodsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportTaxRate
        {
            get
            {
                return this.exportTaxRateField;
            }
            set
            {
                this.exportTaxRateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTaxRateSpecified
        {
            get
            {
                return this.exportTaxRateFieldSpecified;
            }
            set
            {
                this.exportTaxRateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportTotalAmountOfTax
        {
            get
            {
                return this.exportTotalAmountOfTaxField;
            }
            set
            {
                this.exportTotalAmountOfTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTotalAmountOfTaxSpecified
        {
            get
            {
                return this.exportTotalAmountOfTaxFieldSpecified;
            }
            set
            {
                this.exportTotalAmountOfTaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfGoods
        {
            get
            {
                return this.totalNumberOfGoodsField;
            }
            set
            {
                this.totalNumberOfGoodsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfTax
        {
            get
            {
                return this.totalAmountOfTaxField;
            }
            set
            {
                this.totalAmountOfTaxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderItemsItem
    {

        private decimal idField;

        private string groupOfGoodsNameField;

        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10.ZShortages shortagesField;

        private bool shortagesFieldSpecified;

        private string codeCNField;

        private decimal numberOfGoodsField;

        private decimal taxRateField;

        private bool taxRateFromIsztarField;

        private bool taxRateFromIsztarFieldSpecified;

        private decimal amountOfTaxField;

        private bool exemptionFromExciseDutyField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string groupOfGoodsName
        {
            get
            {
                return this.groupOfGoodsNameField;
            }
            set
            {
                this.groupOfGoodsNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10.ZShortages shortages
        {
            get
            {
                return this.shortagesField;
            }
            set
            {
                this.shortagesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shortagesSpecified
        {
            get
            {
                return this.shortagesFieldSpecified;
            }
            set
            {
                this.shortagesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeCN
        {
            get
            {
                return this.codeCNField;
            }
            set
            {
                this.codeCNField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfGoods
        {
            get
            {
                return this.numberOfGoodsField;
            }
            set
            {
                this.numberOfGoodsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRate
        {
            get
            {
                return this.taxRateField;
            }
            set
            {
                this.taxRateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRateFromIsztar
        {
            get
            {
                return this.taxRateFromIsztarField;
            }
            set
            {
                this.taxRateFromIsztarField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateFromIsztarSpecified
        {
            get
            {
                return this.taxRateFromIsztarFieldSpecified;
            }
            set
            {
                this.taxRateFromIsztarFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfTax
        {
            get
            {
                return this.amountOfTaxField;
            }
            set
            {
                this.amountOfTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exemptionFromExciseDuty
        {
            get
            {
                return this.exemptionFromExciseDutyField;
            }
            set
            {
                this.exemptionFromExciseDutyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd")]
    public class AKC4MHeaderWarehouse : IAkc4AttachmentTaxWarehouse
    {

        private string operatorNoField;

        private string userNoField;

        private string addressField;

        private bool oneTimeField;

        private bool oneTimeFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operatorNo
        {
            get
            {
                return this.operatorNoField;
            }
            set
            {
                this.operatorNoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userNo
        {
            get
            {
                return this.userNoField;
            }
            set
            {
                this.userNoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneTime
        {
            get
            {
                return this.oneTimeField;
            }
            set
            {
                this.oneTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneTimeSpecified
        {
            get
            {
                return this.oneTimeFieldSpecified;
            }
            set
            {
                this.oneTimeFieldSpecified = value;
            }
        }
    }
}
