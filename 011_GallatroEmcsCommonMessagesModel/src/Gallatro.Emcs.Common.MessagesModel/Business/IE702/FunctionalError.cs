namespace Gallatro.Emcs.Common.MessagesModel.Business.IE702;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE702:V3.13")]
public sealed class FunctionalErrorType
    {

    private CommonRequestRejectionReason commonRequestRejectionReasonCodeField;

    private string errorReasonField;

    private string errorLocationField;

    private string originalAttributeValueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CommonRequestRejectionReason CommonRequestRejectionReasonCode
        {
        get
            {
            return commonRequestRejectionReasonCodeField;
            }
        set
            {
            commonRequestRejectionReasonCodeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
    public string ErrorReason
        {
        get
            {
            return errorReasonField;
            }
        set
            {
            errorReasonField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
    public string ErrorLocation
        {
        get
            {
            return errorLocationField;
            }
        set
            {
            errorLocationField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
    public string OriginalAttributeValue
        {
        get
            {
            return originalAttributeValueField;
            }
        set
            {
            originalAttributeValueField = value;
            }
        }
    }
