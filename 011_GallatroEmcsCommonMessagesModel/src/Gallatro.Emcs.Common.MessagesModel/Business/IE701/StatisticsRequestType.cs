namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class  StatisticsRequestType
    {

    private StatisticsType statisticTypeField;

    private ListOfMemberStatesType[] listOfMemberStatesField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public StatisticsType StatisticType
        {
        get
            {
            return statisticTypeField;
            }
        set
            {
            statisticTypeField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ListOfMemberStates", Order=1)]
    public ListOfMemberStatesType[] ListOfMemberStates
        {
        get
            {
            return listOfMemberStatesField;
            }
        set
            {
            listOfMemberStatesField = value;
            }
        }
    }
