namespace Gallatro.Emcs.Common.MessagesModel.Business.PlTypes
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public sealed class CustomsOfficeType
    {
        private string referenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ReferenceNumber
        {
            get
            {
                return referenceNumberField;
            }
            set
            {
                referenceNumberField = value;
            }
        }
    }
}
