using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd", IsNullable = false)]
    public class AKC4I : IAkc4Attachment, IAkc
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AKC4IHeader Header { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }

        public IAkcHeader CommonHeader => Header;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public class AKC4IHeader : IAkcHeader
    {

        private AKC4IHeaderWarehouse warehouseField;

        private AKC4IHeaderCalculOfAmountOfExciseDuty calculOfAmountOfExciseDutyField;

        private AKC4IHeaderCleareanceExciseDuty cleareanceExciseDutyField;

        private AKC4IHeaderItems itemsField;

        private AKC4IHeaderDailyPaymentInformation dailyPaymentInformationField;

        private string identifierField;

        private string periodField;

        private string formNoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AKC4IHeaderWarehouse Warehouse
        {
            get
            {
                return this.warehouseField;
            }
            set
            {
                this.warehouseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AKC4IHeaderCalculOfAmountOfExciseDuty CalculOfAmountOfExciseDuty
        {
            get
            {
                return this.calculOfAmountOfExciseDutyField;
            }
            set
            {
                this.calculOfAmountOfExciseDutyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AKC4IHeaderCleareanceExciseDuty CleareanceExciseDuty
        {
            get
            {
                return this.cleareanceExciseDutyField;
            }
            set
            {
                this.cleareanceExciseDutyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public AKC4IHeaderItems Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public AKC4IHeaderDailyPaymentInformation DailyPaymentInformation
        {
            get
            {
                return this.dailyPaymentInformationField;
            }
            set
            {
                this.dailyPaymentInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
        public string period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNo
        {
            get
            {
                return this.formNoField;
            }
            set
            {
                this.formNoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public class AKC4IHeaderCalculOfAmountOfExciseDuty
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public class AKC4IHeaderCleareanceExciseDuty
    {

        private decimal amountOfPrePaymentField;

        private decimal taxChargeableField;

        private decimal surplusExcessPaymentField;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public class AKC4IHeaderDailyPaymentInformation
    {

        private ZDailyAmount[] dailyAmountField;

        private decimal totalDueAmountOfDailyPaymField;

        private decimal totalAmountOfExcessDailyPaymPrevDeclField;

        private decimal totalAmountOfDailyPaymField;

        [System.Xml.Serialization.XmlElementAttribute("DailyAmount", Order = 0)]
        public ZDailyAmount[] DailyAmount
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd")]
    public class AKC4IHeaderItems
    {

        private AKC4IHeaderItemsItem[] itemField;

        private decimal exportNumberOfGoodsLField;

        private bool exportNumberOfGoodsLFieldSpecified;

        private decimal exportNumberOfGoodsKField;

        private bool exportNumberOfGoodsKFieldSpecified;

        private decimal exportFuelValueField;

        private bool exportFuelValueFieldSpecified;

        private decimal exportTaxRateField;

        private bool exportTaxRateFieldSpecified;

        private decimal exportAmountOfTaxField;

        private bool exportAmountOfTaxFieldSpecified;

        private decimal totalNumberOfGoodsLField;

        private decimal totalNumberOfGoodsKField;

        private decimal totalFuelValueField;

        private decimal totalAmountOfTaxField;

        [System.Xml.Serialization.XmlElementAttribute("Item", Order = 0)]
        public AKC4IHeaderItemsItem[] Item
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
        public decimal exportNumberOfGoodsL
        {
            get
            {
                return this.exportNumberOfGoodsLField;
            }
            set
            {
                this.exportNumberOfGoodsLField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportNumberOfGoodsLSpecified
        {
            get
            {
                return this.exportNumberOfGoodsLFieldSpecified;
            }
            set
            {
                this.exportNumberOfGoodsLFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportNumberOfGoodsK
        {
            get
            {
                return this.exportNumberOfGoodsKField;
            }
            set
            {
                this.exportNumberOfGoodsKField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportNumberOfGoodsKSpecified
        {
            get
            {
                return this.exportNumberOfGoodsKFieldSpecified;
            }
            set
            {
                this.exportNumberOfGoodsKFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exportFuelValue
        {
            get
            {
                return this.exportFuelValueField;
            }
            set
            {
                this.exportFuelValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportFuelValueSpecified
        {
            get
            {
                return this.exportFuelValueFieldSpecified;
            }
            set
            {
                this.exportFuelValueFieldSpecified = value;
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
        public decimal exportAmountOfTax
        {
            get
            {
                return this.exportAmountOfTaxField;
            }
            set
            {
                this.exportAmountOfTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportAmountOfTaxSpecified
        {
            get
            {
                return this.exportAmountOfTaxFieldSpecified;
            }
            set
            {
                this.exportAmountOfTaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfGoodsL
        {
            get
            {
                return this.totalNumberOfGoodsLField;
            }
            set
            {
                this.totalNumberOfGoodsLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfGoodsK
        {
            get
            {
                return this.totalNumberOfGoodsKField;
            }
            set
            {
                this.totalNumberOfGoodsKField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalFuelValue
        {
            get
            {
                return this.totalFuelValueField;
            }
            set
            {
                this.totalFuelValueField = value;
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
}
