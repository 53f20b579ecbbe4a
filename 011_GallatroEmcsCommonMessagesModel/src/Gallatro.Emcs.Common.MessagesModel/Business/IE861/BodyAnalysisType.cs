namespace Gallatro.Emcs.Common.MessagesModel.Business.IE861 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE861:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class BodyAnalysisType {
        
        private string exciseProductCodeField;
        
        private string bodyRecordUniqueReferenceField;
        
        private System.DateTime dateOfShortageField;
        
        private decimal observedShortageField;
        
        private bool observedShortageFieldSpecified;
        
        private decimal basisQuantityForRecoveryOfDutiesField;
        
        private decimal quantityInitiallyDispatchedField;
        
        private bool quantityInitiallyDispatchedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfShortage {
            get {
                return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)this.dateOfShortageField;
            }
            set {
                this.dateOfShortageField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ObservedShortage {
            get {
                return this.observedShortageField;
            }
            set {
                this.observedShortageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObservedShortageSpecified {
            get {
                return this.observedShortageFieldSpecified;
            }
            set {
                this.observedShortageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal BasisQuantityForRecoveryOfDuties {
            get {
                return this.basisQuantityForRecoveryOfDutiesField;
            }
            set {
                this.basisQuantityForRecoveryOfDutiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal QuantityInitiallyDispatched {
            get {
                return this.quantityInitiallyDispatchedField;
            }
            set {
                this.quantityInitiallyDispatchedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityInitiallyDispatchedSpecified {
            get {
                return this.quantityInitiallyDispatchedFieldSpecified;
            }
            set {
                this.quantityInitiallyDispatchedFieldSpecified = value;
            }
        }
    }
}
