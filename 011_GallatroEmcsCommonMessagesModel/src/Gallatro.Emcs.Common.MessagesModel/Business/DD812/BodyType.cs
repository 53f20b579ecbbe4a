namespace Gallatro.Emcs.Common.MessagesModel.Business.DD812 {
    using System.Xml.Serialization;
    using DDTypes = Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD812/2025/03/")]
    public sealed class BodyType {
        
        private TranshipmentOfProductsType transhipmentOfProductsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TranshipmentOfProductsType TranshipmentOfProducts {
            get {
                return this.transhipmentOfProductsField;
            }
            set {
                this.transhipmentOfProductsField = value;
            }
        }
    }
}
