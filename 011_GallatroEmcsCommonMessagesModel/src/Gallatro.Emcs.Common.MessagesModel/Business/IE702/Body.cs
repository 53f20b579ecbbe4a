namespace Gallatro.Emcs.Common.MessagesModel.Business.IE702;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE702:V3.13")]
public sealed class  BodyType 
    {

    private FunctionalErrorType[] refusalOfCommonRequestField;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("FunctionalError", IsNullable=false)]
    public FunctionalErrorType[] RefusalOfCommonRequest
        {
        get
            {
            return refusalOfCommonRequestField;
            }
        set
            {
            refusalOfCommonRequestField = value;
            }
        }
    }
