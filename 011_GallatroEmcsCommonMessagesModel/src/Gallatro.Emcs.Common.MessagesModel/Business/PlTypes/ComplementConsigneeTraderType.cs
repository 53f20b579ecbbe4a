namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class ComplementConsigneeTraderType : Messages._Interfaces.IComplementConsigneeTraderType
    {
        private string memberStateCodeField;

        private string serialNumberOfCertificateOfExemptionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string SerialNumberOfCertificateOfExemption
        {
            get
            {
                return serialNumberOfCertificateOfExemptionField;
            }
            set
            {
                serialNumberOfCertificateOfExemptionField = value;
            }
        }
    }
}
