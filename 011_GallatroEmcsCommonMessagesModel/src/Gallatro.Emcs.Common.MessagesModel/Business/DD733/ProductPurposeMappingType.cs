namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class ProductPurposeMappingType {
        
        private string exciseProductCodeTypeField;
        
        private string cnCodePatternField;
        
        private string[] productPurposesField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductCodeType {
            get {
                return this.exciseProductCodeTypeField;
            }
            set {
                this.exciseProductCodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string CnCodePattern {
            get {
                return this.cnCodePatternField;
            }
            set {
                this.cnCodePatternField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductPurpose", DataType="token", IsNullable=false)]
        public string[] ProductPurposes {
            get {
                return this.productPurposesField;
            }
            set {
                this.productPurposesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
}
