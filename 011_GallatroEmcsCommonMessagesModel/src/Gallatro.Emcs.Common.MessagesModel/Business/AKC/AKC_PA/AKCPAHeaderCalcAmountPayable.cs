namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_PA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_PA.xsd")]
    public class AKCPAHeaderCalcAmountPayable
    {

        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKCPAHeaderCalcAmountPayableItem[] Item
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal sum
        {
            get;
            set;
        }
    }
}
