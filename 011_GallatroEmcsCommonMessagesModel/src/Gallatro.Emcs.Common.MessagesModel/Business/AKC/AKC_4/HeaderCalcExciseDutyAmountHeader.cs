namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4A.xsd")]
    public partial class AKC4AHeaderCalculOfAmountOfExciseDuty {
        
        private decimal totalAmountOfTaxField;
        
        private decimal exemptionField;
        
        private bool exemptionFieldSpecified;
        
        private decimal reductionsField;
        
        private bool reductionsFieldSpecified;
        
        private decimal totalExemptionOfReductionsField;
        
        private bool totalExemptionOfReductionsFieldSpecified;
        
        private decimal totalOfTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfTax {
            get {
                return this.totalAmountOfTaxField;
            }
            set {
                this.totalAmountOfTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemption {
            get {
                return this.exemptionField;
            }
            set {
                this.exemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionSpecified {
            get {
                return this.exemptionFieldSpecified;
            }
            set {
                this.exemptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal reductions {
            get {
                return this.reductionsField;
            }
            set {
                this.reductionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reductionsSpecified {
            get {
                return this.reductionsFieldSpecified;
            }
            set {
                this.reductionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionOfReductions {
            get {
                return this.totalExemptionOfReductionsField;
            }
            set {
                this.totalExemptionOfReductionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalExemptionOfReductionsSpecified {
            get {
                return this.totalExemptionOfReductionsFieldSpecified;
            }
            set {
                this.totalExemptionOfReductionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalOfTax {
            get {
                return this.totalOfTaxField;
            }
            set {
                this.totalOfTaxField = value;
            }
        }
    }
}
