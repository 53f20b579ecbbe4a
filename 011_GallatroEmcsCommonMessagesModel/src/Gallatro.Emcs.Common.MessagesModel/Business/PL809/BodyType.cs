using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL809
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public sealed class BodyType
    {
        private CancellationOfDraftOfDeliveryType cancellationOfDraftOfDeliveryField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CancellationOfDraftOfDeliveryType CancellationOfDraftOfDelivery
        {
            get
            {
                return this.cancellationOfDraftOfDeliveryField;
            }
            set
            {
                this.cancellationOfDraftOfDeliveryField = value;
            }
        }
    }
}
