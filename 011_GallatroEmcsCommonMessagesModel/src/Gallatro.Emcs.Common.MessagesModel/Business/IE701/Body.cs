namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class  BodyType 
    {

    private CommonRequestType commonRequestField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CommonRequestType CommonRequest
        {
        get
            {
            return commonRequestField;
            }
        set
            {
            commonRequestField = value;
            }
        }
    }
