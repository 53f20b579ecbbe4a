using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4E.xsd")]
public class AKC4EHeader : IAkcHeader
{
    
    private AKC4EHeaderCalculOfAmountOfExciseDuty calculOfAmountOfExciseDutyField;
    
    private AKC4EHeaderItems itemsField;
    
    private string identifierField;
    
    private string periodField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public AKC4EHeaderCalculOfAmountOfExciseDuty CalculOfAmountOfExciseDuty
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public AKC4EHeaderItems Items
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4E.xsd")]
public class AKC4EHeaderCalculOfAmountOfExciseDuty
{
    
    private decimal totalAmountOfCalcTaxField;
    
    private decimal exemptionField;
    
    private bool exemptionFieldSpecified;
    
    private decimal exemptionArt109aField;
    
    private bool exemptionArt109aFieldSpecified;
    
    private decimal exemptionArt163aField;
    
    private bool exemptionArt163aFieldSpecified;
    
    private decimal exemptionOtherField;
    
    private bool exemptionOtherFieldSpecified;
    
    private decimal reductionsField;
    
    private bool reductionsFieldSpecified;
    
    private decimal totalExemptionOfReductionsField;
    
    private bool totalExemptionOfReductionsFieldSpecified;
    
    private decimal totalOfTaxField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal totalAmountOfCalcTax
    {
        get
        {
            return this.totalAmountOfCalcTaxField;
        }
        set
        {
            this.totalAmountOfCalcTaxField = value;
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
    public decimal exemptionArt109a
    {
        get
        {
            return this.exemptionArt109aField;
        }
        set
        {
            this.exemptionArt109aField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptionArt109aSpecified
    {
        get
        {
            return this.exemptionArt109aFieldSpecified;
        }
        set
        {
            this.exemptionArt109aFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal exemptionArt163a
    {
        get
        {
            return this.exemptionArt163aField;
        }
        set
        {
            this.exemptionArt163aField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptionArt163aSpecified
    {
        get
        {
            return this.exemptionArt163aFieldSpecified;
        }
        set
        {
            this.exemptionArt163aFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal exemptionOther
    {
        get
        {
            return this.exemptionOtherField;
        }
        set
        {
            this.exemptionOtherField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptionOtherSpecified
    {
        get
        {
            return this.exemptionOtherFieldSpecified;
        }
        set
        {
            this.exemptionOtherFieldSpecified = value;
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4E.xsd")]
public class AKC4EHeaderItems
{
    
    private AKC4EHeaderItemsItem[] itemField;
    
    private decimal exportNumberOfGoodsField;
    
    private bool exportNumberOfGoodsFieldSpecified;
    
    private decimal exportValueOfGoodsField;
    
    private bool exportValueOfGoodsFieldSpecified;
    
    private decimal exportTaxRatePercentageField;
    
    private bool exportTaxRatePercentageFieldSpecified;
    
    private decimal exportAmountOfTaxField;
    
    private bool exportAmountOfTaxFieldSpecified;
    
    private decimal totalNumberOfGoodsField;
    
    private decimal totalValueOfGoodsField;
    
    private decimal totalAmountOfTaxField;

    [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
    public AKC4EHeaderItemsItem[] Item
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
    public decimal exportValueOfGoods
    {
        get
        {
            return this.exportValueOfGoodsField;
        }
        set
        {
            this.exportValueOfGoodsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exportValueOfGoodsSpecified
    {
        get
        {
            return this.exportValueOfGoodsFieldSpecified;
        }
        set
        {
            this.exportValueOfGoodsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal exportTaxRatePercentage
    {
        get
        {
            return this.exportTaxRatePercentageField;
        }
        set
        {
            this.exportTaxRatePercentageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exportTaxRatePercentageSpecified
    {
        get
        {
            return this.exportTaxRatePercentageFieldSpecified;
        }
        set
        {
            this.exportTaxRatePercentageFieldSpecified = value;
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
    public decimal totalValueOfGoods
    {
        get
        {
            return this.totalValueOfGoodsField;
        }
        set
        {
            this.totalValueOfGoodsField = value;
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4E.xsd")]
public class AKC4EHeaderItemsItem
{
    
    private decimal idField;
    
    private string groupOfGoodsNameField;
    
    private string codeCNField;
    
    private decimal numberOfGoodsField;
    
    private decimal valueOfGoodsField;
    
    private decimal taxRatePercentageField;
    
    private bool fromIsztarField;
    
    private bool fromIsztarFieldSpecified;
    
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
    public decimal valueOfGoods
    {
        get
        {
            return this.valueOfGoodsField;
        }
        set
        {
            this.valueOfGoodsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal taxRatePercentage
    {
        get
        {
            return this.taxRatePercentageField;
        }
        set
        {
            this.taxRatePercentageField = value;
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

}
