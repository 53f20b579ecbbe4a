namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818B
{
    using System;
    using System.Xml.Serialization;
    using PentaHub.EnumUtils;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    public sealed partial class AcceptedOrRejectedReportOfReceiptType {
        
        private AttributesType attributesField;
        
        private DDTypes.AdministrativeReferenceType documentReferenceField;

        private DDTypes.ConsigneeTradersReceiptType[] consigneeTradersField;

        private ConsignorReportOfReceiptType consignorReportOfReceiptField;

        private BodyEDDInfoType bodyEDDInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDTypes.AdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeTraders", Order=2)]
        public DDTypes.ConsigneeTradersReceiptType[] ConsigneeTraders {
            get {
                return this.consigneeTradersField;
            }
            set {
                this.consigneeTradersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConsignorReportOfReceiptType ConsignorReportOfReceipt {
            get {
                return this.consignorReportOfReceiptField;
            }
            set {
                this.consignorReportOfReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BodyEDDInfoType BodyEDDInfo {
            get {
                return this.bodyEDDInfoField;
            }
            set {
                this.bodyEDDInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    public sealed partial class AttributesType {

        private System.DateTime dateAndTimeOfValidationOfReportOfReceiptField;

        private decimal remainingQuantityField;

        private bool remainingQuantityFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Types.DateTimeType DateAndTimeOfValidationOfReportOfReceipt {
            get {
                return this.dateAndTimeOfValidationOfReportOfReceiptField;
            }
            set {
                this.dateAndTimeOfValidationOfReportOfReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal RemainingQuantity {
            get {
                return this.remainingQuantityField;
            }
            set {
                this.remainingQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingQuantitySpecified {
            get {
                return this.remainingQuantityFieldSpecified;
            }
            set {
                this.remainingQuantityFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    public sealed partial class BodyEDDInfoType {
        
        private string exciseProductCodeField;
        
        private string cnCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed partial class BodyType {
        
        private AcceptedOrRejectedReportOfReceiptType acceptedOrRejectedReportOfReceiptField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcceptedOrRejectedReportOfReceiptType AcceptedOrRejectedReportOfReceipt {
            get {
                return this.acceptedOrRejectedReportOfReceiptField;
            }
            set {
                this.acceptedOrRejectedReportOfReceiptField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    public sealed partial class ConsignorReportOfReceiptType {
        
        private StorageGuaranteeType storageGuaranteeField;
        
        private DDTypes.ExciseExemptionType exciseExemptionField;
        
        private decimal receivedQuantityField;
        
        private System.DateTime dateOfArrivalOfExciseProductsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StorageGuaranteeType StorageGuarantee {
            get {
                return this.storageGuaranteeField;
            }
            set {
                this.storageGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDTypes.ExciseExemptionType ExciseExemption {
            get {
                return this.exciseExemptionField;
            }
            set {
                this.exciseExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReceivedQuantity {
            get {
                return this.receivedQuantityField;
            }
            set {
                this.receivedQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfArrivalOfExciseProducts {
            get {
                return this.dateOfArrivalOfExciseProductsField;
            }
            set {
                this.dateOfArrivalOfExciseProductsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD818B", Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/", IsNullable=false)]
    public sealed partial class DD818BType : Messages._Interfaces.IDDMessage {
        
        private DDHeaderType.HeaderType headerField;
        
        private BodyType bodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDHeaderType.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818B/2025/03/")]
    public sealed partial class StorageGuaranteeType {
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string guarantorTINField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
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
