using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    public class AKC4HHeader : IAkcHeader
    {

        private AKC4HHeaderCalculOfAmountOfExciseDuty calculOfAmountOfExciseDutyField;

        private AKC4HHeaderItems itemsField;

        private string identifierField;

        private string periodField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AKC4HHeaderCalculOfAmountOfExciseDuty CalculOfAmountOfExciseDuty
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AKC4HHeaderItems Items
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    public class AKC4HHeaderCalculOfAmountOfExciseDuty
    {

        private decimal totalAmountOfTaxField;

        private decimal exemptionField;

        private bool exemptionFieldSpecified;

        private decimal reductionsField;

        private bool reductionsFieldSpecified;

        private decimal reductionsFromExciseDutyEnergy_art30_ust1Field;

        private bool reductionsFromExciseDutyEnergy_art30_ust1FieldSpecified;

        private decimal reductionOtherField;

        private bool reductionOtherFieldSpecified;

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
        public decimal reductionsFromExciseDutyEnergy_art30_ust1
        {
            get
            {
                return this.reductionsFromExciseDutyEnergy_art30_ust1Field;
            }
            set
            {
                this.reductionsFromExciseDutyEnergy_art30_ust1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reductionsFromExciseDutyEnergy_art30_ust1Specified
        {
            get
            {
                return this.reductionsFromExciseDutyEnergy_art30_ust1FieldSpecified;
            }
            set
            {
                this.reductionsFromExciseDutyEnergy_art30_ust1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal reductionOther
        {
            get
            {
                return this.reductionOtherField;
            }
            set
            {
                this.reductionOtherField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reductionOtherSpecified
        {
            get
            {
                return this.reductionOtherFieldSpecified;
            }
            set
            {
                this.reductionOtherFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    public class AKC4HHeaderItems
    {

        private AKC4HHeaderItemsItem[] itemField;

        private decimal totalNumberOfGoodsField;

        private decimal totalAmountOfTaxField;

        [System.Xml.Serialization.XmlElementAttribute("Item", Order = 0)]
        public AKC4HHeaderItemsItem[] Item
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd")]
    public class AKC4HHeaderItemsItem
    {

        private decimal idField;

        private string codeCNField;

        private decimal numberOfGoodsField;

        private decimal taxRateField;

        private bool fromIsztarField;

        private bool fromIsztarFieldSpecified;

        private decimal amountOfTaxField;

        private AKC4HHeaderItemsItemStatusOfElectricity statusOfElectricityField;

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
        public bool fromIsztar
        {
            get
            {
                return this.fromIsztarField;
            }
            set
            {
                this.fromIsztarField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromIsztarSpecified
        {
            get
            {
                return this.fromIsztarFieldSpecified;
            }
            set
            {
                this.fromIsztarFieldSpecified = value;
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
        public AKC4HHeaderItemsItemStatusOfElectricity statusOfElectricity
        {
            get
            {
                return this.statusOfElectricityField;
            }
            set
            {
                this.statusOfElectricityField = value;
            }
        }
    }
}
