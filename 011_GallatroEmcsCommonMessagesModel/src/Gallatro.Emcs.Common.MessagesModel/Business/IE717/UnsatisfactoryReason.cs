namespace Gallatro.Emcs.Common.MessagesModel.Business.IE717;

/// <remarks/>
/// <summary>
/// Właściwość określająca przyczynę (przyczyny) negatywnej skuteczności przesuwania i na jej/ich podstawie specjalny kod.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE717:V3.13")]
public sealed class UnsatisfactoryReasonType
    {

    private string unsatisfactoryReasonCodeField;

    private LSDComplementaryInformationType complementaryInformationField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
    public string UnsatisfactoryReasonCode
        {
        get
            {
            return unsatisfactoryReasonCodeField;
            }
        set
            {
            unsatisfactoryReasonCodeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public LSDComplementaryInformationType ComplementaryInformation
        {
        get
            {
            return complementaryInformationField;
            }
        set
            {
            complementaryInformationField = value;
            }
        }
    }
