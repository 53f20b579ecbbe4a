namespace Gallatro.Emcs.Common.MessagesModel.Business.EADToTrader;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/EADToTrader/2025/02/")]
public sealed class MessageType
    {

    private object itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IE801", typeof(Business.IE801.IE801Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE801:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE802", typeof(Business.IE802.IE802Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE802:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE803", typeof(Business.IE803.IE803Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE803:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE807", typeof(Business.IE807.IE807Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE810", typeof(Business.IE810.IE810Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE813", typeof(Business.IE813.IE813Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE818", typeof(Business.IE818.IE818Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE819", typeof(Business.IE819.IE819Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE829", typeof(Business.IE829.IE829Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE836", typeof(Business.IE836.IE836Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE836:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE839", typeof(Business.IE839.IE839Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE839:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE840", typeof(Business.IE840.IE840Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE871", typeof(Business.IE871.IE871Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE881", typeof(Business.IE881.IE881Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE881:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("IE905", typeof(Business.IE905.IE905Type), Order=0, Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE905:V3.13")]
    [System.Xml.Serialization.XmlElementAttribute("PL000", typeof(Business.PL000.PL000Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL000/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PL704", typeof(Business.PL704.PL704Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL704/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PL716", typeof(Business.PL716.PL716Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL716/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PL733", typeof(Business.PL733.PL733Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PL802", typeof(Business.PL802.PL802Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PL809", typeof(Business.PL809.PL809Type), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PLMIPS", typeof(Business.PLMIPS.PLMIPSType), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PLMIPS/2025/02/")]
    [System.Xml.Serialization.XmlElementAttribute("PZ", typeof(Business.PZ.PZType), Order=0, Namespace="http://www.mf.gov.pl/schematy/EAD/PZ/2025/02/")]
    public object Item {
        get { return itemField; }
        set { itemField = value; }
    }
}
