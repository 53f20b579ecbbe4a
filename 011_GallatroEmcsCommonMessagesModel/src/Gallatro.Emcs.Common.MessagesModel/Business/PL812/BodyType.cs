using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL812
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    public sealed class BodyType
    {
        private TranshipmentOfProductsType transhipmentOfProductsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TranshipmentOfProductsType TranshipmentOfProducts
        {
            get
            {
                return this.transhipmentOfProductsField;
            }
            set
            {
                this.transhipmentOfProductsField = value;
            }
        }
    }
}
