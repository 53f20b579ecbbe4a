namespace Gallatro.Emcs.Common.MessagesModel.Business.IE701;

using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13")]
public sealed class StatisticsPeriodType
    {

    private string yearField;

    private Semester semesterField;

    private bool semesterFieldSpecified;

    private Quarter quarterField;

    private bool quarterFieldSpecified;

    private Month monthField;

    private bool monthFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
    public string Year
        {
        get
            {
            return yearField;
            }
        set
            {
            yearField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public Semester Semester
        {
        get
            {
            return semesterField;
            }
        set
            {
            semesterField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SemesterSpecified
        {
        get
            {
            return semesterFieldSpecified;
            }
        set
            {
            semesterFieldSpecified = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Quarter Quarter
        {
        get
            {
            return quarterField;
            }
        set
            {
            quarterField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuarterSpecified
        {
        get
            {
            return quarterFieldSpecified;
            }
        set
            {
            quarterFieldSpecified = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public Month Month
        {
        get
            {
            return monthField;
            }
        set
            {
            monthField = value;
            }
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MonthSpecified
        {
        get
            {
            return monthFieldSpecified;
            }
        set
            {
            monthFieldSpecified = value;
            }
        }
    }
