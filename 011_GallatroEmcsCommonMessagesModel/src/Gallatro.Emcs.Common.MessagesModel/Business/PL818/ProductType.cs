namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class ProductType {
        
        private string bodyRecordUniqueReferenceField;
        
        private string exciseProductCodeField;
        
        private string cnCodeField;
        
        private decimal quantityField;
        
        private decimal additionalQuantityField;
        
        private bool additionalQuantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal AdditionalQuantity {
            get {
                return this.additionalQuantityField;
            }
            set {
                this.additionalQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalQuantitySpecified {
            get {
                return this.additionalQuantityFieldSpecified;
            }
            set {
                this.additionalQuantityFieldSpecified = value;
            }
        }
    }
}
