namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class MovementGuaranteeType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.GuarantorTypeCode guarantorTypeCodeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.GuarantorTraderType[] guarantorTraderField;
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consignorTINField;
        
        private string guarantorTINField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.GuarantorTraderType[] GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ConsignorTIN {
            get {
                return this.consignorTINField;
            }
            set {
                this.consignorTINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string GuarantorTIN {
            get {
                return this.guarantorTINField;
            }
            set {
                this.guarantorTINField = value;
            }
        }
    }
}
