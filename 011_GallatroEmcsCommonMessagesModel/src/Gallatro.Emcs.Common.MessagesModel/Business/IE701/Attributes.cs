namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class AttributesType 
    {

    private CommonRequestType1 requestTypeField;

    private RequestMessageName requestMessageNameField;

    private bool requestMessageNameFieldSpecified;

    private string requestingOfficeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CommonRequestType1 RequestType
        {
        get
            {
            return requestTypeField;
            }
        set
            {
            requestTypeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public RequestMessageName RequestMessageName
        {
        get
            {
            return requestMessageNameField;
            }
        set
            {
            requestMessageNameField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequestMessageNameSpecified
        {
        get
            {
            return requestMessageNameFieldSpecified;
            }
        set
            {
            requestMessageNameFieldSpecified = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
    public string RequestingOffice
        {
        get
            {
            return requestingOfficeField;
            }
        set
            {
            requestingOfficeField = value;
            }
        }
    }
