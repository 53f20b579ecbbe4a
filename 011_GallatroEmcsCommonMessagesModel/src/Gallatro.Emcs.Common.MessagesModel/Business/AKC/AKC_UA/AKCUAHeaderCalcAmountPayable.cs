namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_UA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v2_0/AKC-UA.xsd")]
    public class AKCUAHeaderCalcAmountPayable {
        
        private AKCUAHeaderCalcAmountPayableItem[] itemField;
        
        private decimal sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKCUAHeaderCalcAmountPayableItem[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
}
