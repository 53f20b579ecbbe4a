using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL733;

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class AlertOrRejectionOfEadEsadReasonType
{

    private string alertOrRejectionOfMovementReasonCodeField;

    private LSDDescriptionType[] languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string AlertOrRejectionOfMovementReasonCode
    {
        get
        {
            return this.alertOrRejectionOfMovementReasonCodeField;
        }
        set
        {
            this.alertOrRejectionOfMovementReasonCodeField = value;
        }
    }

    [XmlArrayAttribute(Order=1)]
    [XmlArrayItemAttribute("Description", IsNullable=false)]
    public LSDDescriptionType[] LanguageSpecificData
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

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class BodyType
{

    private ExternalListOfCodesType externalListOfCodesField;

    [XmlElementAttribute(Order=0)]
    public ExternalListOfCodesType ExternalListOfCodes
    {
        get
        {
            return this.externalListOfCodesField;
        }
        set
        {
            this.externalListOfCodesField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class CancellationReasonType
{

    private string cancellationReasonCodeField;

    private LSDDescriptionType[] languageSpecificDataField;

    private ActionType actionField;

    [XmlElementAttribute(DataType="token", Order=0)]
    public string CancellationReasonCode
    {
        get
        {
            return this.cancellationReasonCodeField;
        }
        set
        {
            this.cancellationReasonCodeField = value;
        }
    }

    [XmlArrayAttribute(Order=1)]
    [XmlArrayItemAttribute("Description", IsNullable=false)]
    public LSDDescriptionType[] LanguageSpecificData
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

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class CnCodeType
{

    private string cnCodeField;

    private LSDDescriptionType[] languageSpecificDataField;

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

    [XmlArrayAttribute(Order=1)]
    [XmlArrayItemAttribute("Description", IsNullable=false)]
    public LSDDescriptionType[] LanguageSpecificData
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

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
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

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ActionType : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IADActionType
{

    private Gallatro.Emcs.Common.MessagesModel.Business.TCL.ModificationType operationField;

    private System.DateTime activationDateField;

    private string actionIdentifierField;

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
    public string ActionIdentifier
    {
        get
        {
            return this.actionIdentifierField;
        }
        set
        {
            this.actionIdentifierField = value;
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
