using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed class TransportDetailsType
    {
        private string transportUnitCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportUnitCode
        {
            get
            {
                return this.transportUnitCodeField;
            }
            set
            {
                this.transportUnitCodeField = value;
            }
        }
    }
}
