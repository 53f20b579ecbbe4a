namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using System;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class ReferenceSynchronisationType
    {

    private DateTime periodFromDateField;

    private DateTime periodToDateField;

    private string extractionField;

    private string memberStateCodeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public DateType PeriodFromDate
        {
        get
            {
            return periodFromDateField;
            }
        set
            {
            periodFromDateField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public DateType PeriodToDate
        {
        get
            {
            return periodToDateField;
            }
        set
            {
            periodToDateField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
    public string Extraction
        {
        get
            {
            return extractionField;
            }
        set
            {
            extractionField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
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
