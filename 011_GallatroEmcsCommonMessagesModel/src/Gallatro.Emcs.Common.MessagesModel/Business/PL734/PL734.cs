using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL734;

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ActionType
{

    private Gallatro.Emcs.Common.MessagesModel.Business.TCL.ModificationType operationField;

    private System.DateTime activationDateField;

    private string actionIdentificationField;

    private string responsibleDataManagerField;

    [XmlElementAttribute(Order=0)]
    public Gallatro.Emcs.Common.MessagesModel.Business.TCL.ModificationType Operation
    {
        get
        {
            return this.operationField;
        }
        set
        {
            this.operationField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType ActivationDate
    {
        get
        {
            return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)this.activationDateField;
        }
        set
        {
            this.activationDateField = (System.DateTime)value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=2)]
    public string ActionIdentification
    {
        get
        {
            return this.actionIdentificationField;
        }
        set
        {
            this.actionIdentificationField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=3)]
    public string ResponsibleDataManager
    {
        get
        {
            return this.responsibleDataManagerField;
        }
        set
        {
            this.responsibleDataManagerField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class CnCodeType
{

    private string cnCodeField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string CnCode
    {
        get
        {
            return this.cnCodeField;
        }
        set
        {
            this.cnCodeField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class CorrespondenceCnCodeExciseProductType
{

    private string cnCodeField;

    private string exciseProductCodeField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string CnCode
    {
        get
        {
            return this.cnCodeField;
        }
        set
        {
            this.cnCodeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=1)]
    public string ExciseProductCode
    {
        get
        {
            return this.exciseProductCodeField;
        }
        set
        {
            this.exciseProductCodeField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class CountryToMemberStateType
{

    private string countryCodeField;

    private string memberStateCodeField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string CountryCode
    {
        get
        {
            return this.countryCodeField;
        }
        set
        {
            this.countryCodeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=1)]
    public string MemberStateCode
    {
        get
        {
            return this.memberStateCodeField;
        }
        set
        {
            this.memberStateCodeField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=3)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ExciseProductType
{

    private string exciseProductsCategoryCodeField;

    private string exciseProductCodeField;

    private string unitOfMeasureCodeField;

    private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag alcoholicStrengthApplicabilityFlagField;

    private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag degreePlatoApplicabilityFlagField;

    private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag densityApplicabilityFlagField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string ExciseProductsCategoryCode
    {
        get
        {
            return this.exciseProductsCategoryCodeField;
        }
        set
        {
            this.exciseProductsCategoryCodeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=1)]
    public string ExciseProductCode
    {
        get
        {
            return this.exciseProductCodeField;
        }
        set
        {
            this.exciseProductCodeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=2)]
    public string UnitOfMeasureCode
    {
        get
        {
            return this.unitOfMeasureCodeField;
        }
        set
        {
            this.unitOfMeasureCodeField = value;
        }
    }

    [XmlElementAttribute(Order=3)]
    public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag AlcoholicStrengthApplicabilityFlag
    {
        get
        {
            return this.alcoholicStrengthApplicabilityFlagField;
        }
        set
        {
            this.alcoholicStrengthApplicabilityFlagField = value;
        }
    }

    [XmlElementAttribute(Order=4)]
    public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag DegreePlatoApplicabilityFlag
    {
        get
        {
            return this.degreePlatoApplicabilityFlagField;
        }
        set
        {
            this.degreePlatoApplicabilityFlagField = value;
        }
    }

    [XmlElementAttribute(Order=5)]
    public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag DensityApplicabilityFlag
    {
        get
        {
            return this.densityApplicabilityFlagField;
        }
        set
        {
            this.densityApplicabilityFlagField = value;
        }
    }

    [XmlElementAttribute(Order=6)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=7)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class HolidayType
{

    private System.DateTime holidayDayField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(Order=0)]
    public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType HolidayDay
    {
        get
        {
            return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)this.holidayDayField;
        }
        set
        {
            this.holidayDayField = (System.DateTime)value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class LanguageSpecificDataType
{

    private string descriptionField;

    private string languageField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string Description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }

    [XmlAttributeAttribute(DataType="token")]
    public string language
    {
        get
        {
            return this.languageField;
        }
        set
        {
            this.languageField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class MemberStateAllowingSplittingOnItsTerritoryType
{

    private string memberStateCodeField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string MemberStateCode
    {
        get
        {
            return this.memberStateCodeField;
        }
        set
        {
            this.memberStateCodeField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
[XmlRoot("PL734", Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/", IsNullable=false)]
public sealed class PL734Type
{

    private PolishListOfCodesType polishListOfCodesField;

    [XmlElementAttribute(Order=0)]
    public PolishListOfCodesType PolishListOfCodes
    {
        get
        {
            return this.polishListOfCodesField;
        }
        set
        {
            this.polishListOfCodesField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class PolishListOfCodesType
{

    private ExciseProductType[] polishExciseProductField;

    private CnCodeType[] polishCnCodeField;

    private CorrespondenceCnCodeExciseProductType[] polishCorrespondenceCnCodeExciseProductField;

    private UnitOfMeasureType[] additionalUnitOfMeasureField;

    private MemberStateAllowingSplittingOnItsTerritoryType[] memberStateAllowingSplittingOnItsTerritoryField;

    private HolidayType[] holidayField;

    private CountryToMemberStateType[] countryToMemberStateField;

    private ProductPurposeType[] productPurposeField;

    private ProductPurposeMappingType[] productPurposeMappingField;

    [XmlElementAttribute("PolishExciseProduct", Order=0)]
    public ExciseProductType[] PolishExciseProduct
    {
        get
        {
            return this.polishExciseProductField;
        }
        set
        {
            this.polishExciseProductField = value;
        }
    }

    [XmlElementAttribute("PolishCnCode", Order=1)]
    public CnCodeType[] PolishCnCode
    {
        get
        {
            return this.polishCnCodeField;
        }
        set
        {
            this.polishCnCodeField = value;
        }
    }

    [XmlElementAttribute("PolishCorrespondenceCnCodeExciseProduct", Order=2)]
    public CorrespondenceCnCodeExciseProductType[] PolishCorrespondenceCnCodeExciseProduct
    {
        get
        {
            return this.polishCorrespondenceCnCodeExciseProductField;
        }
        set
        {
            this.polishCorrespondenceCnCodeExciseProductField = value;
        }
    }

    [XmlElementAttribute("AdditionalUnitOfMeasure", Order=3)]
    public UnitOfMeasureType[] AdditionalUnitOfMeasure
    {
        get
        {
            return this.additionalUnitOfMeasureField;
        }
        set
        {
            this.additionalUnitOfMeasureField = value;
        }
    }

    [XmlElementAttribute("MemberStateAllowingSplittingOnItsTerritory", Order=4)]
    public MemberStateAllowingSplittingOnItsTerritoryType[] MemberStateAllowingSplittingOnItsTerritory
    {
        get
        {
            return this.memberStateAllowingSplittingOnItsTerritoryField;
        }
        set
        {
            this.memberStateAllowingSplittingOnItsTerritoryField = value;
        }
    }

    [XmlElementAttribute("Holiday", Order=5)]
    public HolidayType[] Holiday
    {
        get
        {
            return this.holidayField;
        }
        set
        {
            this.holidayField = value;
        }
    }

    [XmlElementAttribute("CountryToMemberState", Order=6)]
    public CountryToMemberStateType[] CountryToMemberState
    {
        get
        {
            return this.countryToMemberStateField;
        }
        set
        {
            this.countryToMemberStateField = value;
        }
    }

    [XmlElementAttribute("ProductPurpose", Order=7)]
    public ProductPurposeType[] ProductPurpose
    {
        get
        {
            return this.productPurposeField;
        }
        set
        {
            this.productPurposeField = value;
        }
    }

    [XmlElementAttribute("ProductPurposeMapping", Order=8)]
    public ProductPurposeMappingType[] ProductPurposeMapping
    {
        get
        {
            return this.productPurposeMappingField;
        }
        set
        {
            this.productPurposeMappingField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ProductPurposeMappingType
{

    private string exciseProductCodeTypeField;

    private string cnCodePatternField;

    private string[] productPurposesField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string ExciseProductCodeType
    {
        get
        {
            return this.exciseProductCodeTypeField;
        }
        set
        {
            this.exciseProductCodeTypeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=1)]
    public string CnCodePattern
    {
        get
        {
            return this.cnCodePatternField;
        }
        set
        {
            this.cnCodePatternField = value;
        }
    }

    [XmlArrayAttribute(Order=2)]
    [XmlArrayItemAttribute("ProductPurpose", DataType="token", IsNullable=false)]
    public string[] ProductPurposes
    {
        get
        {
            return this.productPurposesField;
        }
        set
        {
            this.productPurposesField = value;
        }
    }

    [XmlElementAttribute(Order=3)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ProductPurposeType
{

    private string productPurposeField;

    private string descriptionField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
    public string ProductPurpose
    {
        get
        {
            return this.productPurposeField;
        }
        set
        {
            this.productPurposeField = value;
        }
    }

    [XmlElementAttribute(DataType="token", Order=1)]
    public string Description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EMCSPL3/PL734/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class UnitOfMeasureType
{

    private string unitOfMeasureCodeField;

    private LanguageSpecificDataType languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string UnitOfMeasureCode
    {
        get
        {
            return this.unitOfMeasureCodeField;
        }
        set
        {
            this.unitOfMeasureCodeField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public LanguageSpecificDataType LanguageSpecificData
    {
        get
        {
            return this.languageSpecificDataField;
        }
        set
        {
            this.languageSpecificDataField = value;
        }
    }

    [XmlElementAttribute(Order=2)]
    public ActionType Action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}
