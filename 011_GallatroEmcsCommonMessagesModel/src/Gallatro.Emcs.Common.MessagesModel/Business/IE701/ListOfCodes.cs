namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class  ListOfCodesType
    {

    private RequestedListOfCodesFull requestedListOfCodesCodeField;

    private bool requestedListOfCodesCodeFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public RequestedListOfCodesFull RequestedListOfCodesCode
        {
        get
            {
            return requestedListOfCodesCodeField;
            }
        set
            {
            requestedListOfCodesCodeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequestedListOfCodesCodeSpecified
        {
        get
            {
            return requestedListOfCodesCodeFieldSpecified;
            }
        set
            {
            requestedListOfCodesCodeFieldSpecified = value;
            }
        }
    }
