namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class CommonRequestType 
    {

    private AttributesType attributesField;

    private EadEsadListRequestType eadEsadListRequestField;

    private StatisticsRequestType statisticsRequestField;

    private StatisticsPeriodType statisticsPeriodField;

    private ReferenceSynchronisationType referenceSynchronisationField;

    private ReferenceRequestType referenceRequestField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public AttributesType Attributes
        {
        get
            {
            return attributesField;
            }
        set
            {
            attributesField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public EadEsadListRequestType EadEsadListRequest
        {
        get
            {
            return eadEsadListRequestField;
            }
        set
            {
            eadEsadListRequestField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public StatisticsRequestType StatisticsRequest
        {
        get
            {
            return statisticsRequestField;
            }
        set
            {
            statisticsRequestField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public StatisticsPeriodType StatisticsPeriod
        {
        get
            {
            return statisticsPeriodField;
            }
        set
            {
            statisticsPeriodField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public ReferenceSynchronisationType ReferenceSynchronisation
        {
        get
            {
            return referenceSynchronisationField;
            }
        set
            {
            referenceSynchronisationField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public ReferenceRequestType ReferenceRequest
        {
        get
            {
            return referenceRequestField;
            }
        set
            {
            referenceRequestField = value;
            }
        }
    }
