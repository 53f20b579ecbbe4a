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
    public partial class AKC4AHeaderCleareanceExciseDuty {
        
        private decimal amountOfExciseStampsField;
        
        private bool amountOfExciseStampsFieldSpecified;
        
        private decimal amountOfPrePaymentField;
        
        private bool amountOfPrePaymentFieldSpecified;
        
        private decimal taxChargeableField;
        
        private decimal surplusExcessPaymentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfExciseStamps {
            get {
                return this.amountOfExciseStampsField;
            }
            set {
                this.amountOfExciseStampsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountOfExciseStampsSpecified {
            get {
                return this.amountOfExciseStampsFieldSpecified;
            }
            set {
                this.amountOfExciseStampsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfPrePayment {
            get {
                return this.amountOfPrePaymentField;
            }
            set {
                this.amountOfPrePaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountOfPrePaymentSpecified {
            get {
                return this.amountOfPrePaymentFieldSpecified;
            }
            set {
                this.amountOfPrePaymentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxChargeable {
            get {
                return this.taxChargeableField;
            }
            set {
                this.taxChargeableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal surplusExcessPayment {
            get {
                return this.surplusExcessPaymentField;
            }
            set {
                this.surplusExcessPaymentField = value;
            }
        }
    }
}
