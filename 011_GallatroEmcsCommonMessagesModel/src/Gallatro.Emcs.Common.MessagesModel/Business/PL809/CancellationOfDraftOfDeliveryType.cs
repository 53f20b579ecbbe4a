using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL809
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public sealed class CancellationOfDraftOfDeliveryType
    {
        private AttributesType attributesField;
        private DraftOfDeliveryType draftOfDeliveryField;
        private CancellationType cancellationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DraftOfDeliveryType DraftOfDelivery
        {
            get
            {
                return this.draftOfDeliveryField;
            }
            set
            {
                this.draftOfDeliveryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CancellationType Cancellation
        {
            get
            {
                return this.cancellationField;
            }
            set
            {
                this.cancellationField = value;
            }
        }
    }
}
