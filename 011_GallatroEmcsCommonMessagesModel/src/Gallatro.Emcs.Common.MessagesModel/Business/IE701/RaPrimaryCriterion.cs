namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class  RaPrimaryCriterionType
    {

    private PrimaryCriterionTypeCode primaryCriterionTypeCodeField;

    private RaPrimaryValueType[] raPrimaryValueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PrimaryCriterionTypeCode PrimaryCriterionTypeCode
        {
        get
            {
            return primaryCriterionTypeCodeField;
            }
        set
            {
            primaryCriterionTypeCodeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RaPrimaryValue", Order=1)]
    public RaPrimaryValueType[] RaPrimaryValue
        {
        get
            {
            return raPrimaryValueField;
            }
        set
            {
            raPrimaryValueField = value;
            }
        }
    }
