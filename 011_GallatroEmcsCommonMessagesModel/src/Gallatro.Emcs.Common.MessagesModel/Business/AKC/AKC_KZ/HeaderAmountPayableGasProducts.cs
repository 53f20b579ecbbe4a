namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public partial class AKCKZHeaderAmountPayableGasProducts {
        
        private decimal exemptionFromExciseDutyGasProducts_P3_AmountField;
        
        private bool exemptionFromExciseDutyGasProducts_P3_AmountFieldSpecified;
        
        private decimal exemptionFromExciseDutyGasProducts_P3_TaxField;
        
        private bool exemptionFromExciseDutyGasProducts_P3_TaxFieldSpecified;
        
        private decimal exemptionFromExciseDutyGasProducts_P3a_AmountField;
        
        private bool exemptionFromExciseDutyGasProducts_P3a_AmountFieldSpecified;
        
        private decimal exemptionFromExciseDutyGasProducts_P3a_TaxField;
        
        private bool exemptionFromExciseDutyGasProducts_P3a_TaxFieldSpecified;
        
        private decimal exemptionFromExciseDutyGasProducts_P3b_AmountField;
        
        private bool exemptionFromExciseDutyGasProducts_P3b_AmountFieldSpecified;
        
        private decimal exemptionFromExciseDutyGasProducts_P3b_TaxField;
        
        private bool exemptionFromExciseDutyGasProducts_P3b_TaxFieldSpecified;
        
        private decimal exemptionOtherGasProducts_AmountField;
        
        private bool exemptionOtherGasProducts_AmountFieldSpecified;
        
        private decimal exemptionOtherGasProducts_TaxField;
        
        private bool exemptionOtherGasProducts_TaxFieldSpecified;
        
        private decimal totalExemptionGasProducts_AmountField;
        
        private decimal totalExemptionGasProducts_TaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3_Amount {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3_AmountField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3_AmountSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3_AmountFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3_Tax {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3_TaxField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3_TaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3_TaxSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3_TaxFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3_TaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3a_Amount {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3a_AmountField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3a_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3a_AmountSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3a_AmountFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3a_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3a_Tax {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3a_TaxField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3a_TaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3a_TaxSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3a_TaxFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3a_TaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3b_Amount {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3b_AmountField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3b_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3b_AmountSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3b_AmountFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3b_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyGasProducts_P3b_Tax {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3b_TaxField;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3b_TaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyGasProducts_P3b_TaxSpecified {
            get {
                return this.exemptionFromExciseDutyGasProducts_P3b_TaxFieldSpecified;
            }
            set {
                this.exemptionFromExciseDutyGasProducts_P3b_TaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionOtherGasProducts_Amount {
            get {
                return this.exemptionOtherGasProducts_AmountField;
            }
            set {
                this.exemptionOtherGasProducts_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionOtherGasProducts_AmountSpecified {
            get {
                return this.exemptionOtherGasProducts_AmountFieldSpecified;
            }
            set {
                this.exemptionOtherGasProducts_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionOtherGasProducts_Tax {
            get {
                return this.exemptionOtherGasProducts_TaxField;
            }
            set {
                this.exemptionOtherGasProducts_TaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionOtherGasProducts_TaxSpecified {
            get {
                return this.exemptionOtherGasProducts_TaxFieldSpecified;
            }
            set {
                this.exemptionOtherGasProducts_TaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionGasProducts_Amount {
            get {
                return this.totalExemptionGasProducts_AmountField;
            }
            set {
                this.totalExemptionGasProducts_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionGasProducts_Tax {
            get {
                return this.totalExemptionGasProducts_TaxField;
            }
            set {
                this.totalExemptionGasProducts_TaxField = value;
            }
        }
    }
}
