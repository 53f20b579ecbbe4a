namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public partial class AKCKZHeaderCalcAmountPayable {
        
        private AKCKZHeaderCalcAmountPayableItem[] itemField;
        
        private decimal sumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public AKCKZHeaderCalcAmountPayableItem[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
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
