namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class ReferenceRequestType
    {

    private Flag commonRiskAssessmentCriteriaFlagField;

    private bool commonRiskAssessmentCriteriaFlagFieldSpecified;

    private ListOfCodesType[] listOfCodesField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Flag CommonRiskAssessmentCriteriaFlag
        {
        get
            {
            return commonRiskAssessmentCriteriaFlagField;
            }
        set
            {
            commonRiskAssessmentCriteriaFlagField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CommonRiskAssessmentCriteriaFlagSpecified
        {
        get
            {
            return commonRiskAssessmentCriteriaFlagFieldSpecified;
            }
        set
            {
            commonRiskAssessmentCriteriaFlagFieldSpecified = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ListOfCodes", Order=1)]
    public ListOfCodesType[] ListOfCodes
        {
        get
            {
            return listOfCodesField;
            }
        set
            {
            listOfCodesField = value;
            }
        }
    }
