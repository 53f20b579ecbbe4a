namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class  ListOfMemberStatesType
    {

    private string memberStateCodeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
    public string MemberStateCode
        {
        get
            {
            return memberStateCodeField;
            }
        set
            {
            memberStateCodeField = value;
            }
        }
    }
