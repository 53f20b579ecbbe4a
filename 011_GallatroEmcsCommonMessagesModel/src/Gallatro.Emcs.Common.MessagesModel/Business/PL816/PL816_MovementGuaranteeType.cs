namespace Gallatro.Emcs.Common.MessagesModel.Business.PL816 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public sealed partial class MovementGuaranteeType {
        
        private GuarantorTypeCode guarantorTypeCodeField;
        
        private GuarantorTraderType[] guarantorTraderField;
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consignorTINField;
        
        private string guarantorTINField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public GuarantorTraderType[] GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ConsignorTIN {
            get {
                return this.consignorTINField;
            }
            set {
                this.consignorTINField = value;
            }
        }
        
        /// <remarks/>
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
