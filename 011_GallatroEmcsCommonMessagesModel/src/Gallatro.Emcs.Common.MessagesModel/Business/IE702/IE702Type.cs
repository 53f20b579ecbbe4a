namespace Gallatro.Emcs.Common.MessagesModel.Business.IE702;

using IEMessage = Messages._Interfaces.IIEMessage;

using Gallatro.Emcs.Common.MessagesModel.Business.TMS;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE702:V3.13")]
[System.Xml.Serialization.XmlRootAttribute("IE702", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE702:V3.13", IsNullable=false)]
public sealed class  IE702Type : IEMessage
    {

    private HeaderType headerField;

    private BodyType bodyField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public HeaderType Header
        {
        get
            {
            return headerField;
            }
        set
            {
            headerField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public BodyType Body
        {
        get
            {
            return bodyField;
            }
        set
            {
            bodyField = value;
            }
        }
    }
