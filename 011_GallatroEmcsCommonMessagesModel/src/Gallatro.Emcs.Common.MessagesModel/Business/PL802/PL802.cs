using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL802;

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class ReminderMessageForExciseMovementType
{

    private AttributesType attributesField;

    private Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType exciseMovementField;

    [XmlElementAttribute(Order=0)]
    public AttributesType Attributes
    {
        get
        {
            return this.attributesField;
        }
        set
        {
            this.attributesField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType ExciseMovement
    {
        get
        {
            return this.exciseMovementField;
        }
        set
        {
            this.exciseMovementField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class LSDReminderInformationType
{

    private string languageField;

    private string valueField;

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

    [XmlTextAttribute(DataType="token")]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

[XmlType(Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[Serializable()]
[XmlRoot("PL802", Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/", IsNullable=false)]
[DesignerCategoryAttribute("code")]
[DebuggerStepThroughAttribute()]
public sealed class PL802Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IPLMessage
{

    private Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType headerField;

    private BodyType bodyField;

    [XmlElementAttribute(Order=0)]
    public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header
    {
        get
        {
            return this.headerField;
        }
        set
        {
            this.headerField = value;
        }
    }

    [XmlElementAttribute(Order=1)]
    public BodyType Body
    {
        get
        {
            return this.bodyField;
        }
        set
        {
            this.bodyField = value;
        }
    }
}
