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
    public partial class AKC4AHeaderDailyPaymentInformation {
        
        private ZDailyAmount[] dailyAmountField;
        
        private decimal totalDueAmountOfDailyPaymField;
        
        private decimal totalAmountOfExcessDailyPaymPrevDeclField;
        
        private decimal totalAmountOfDailyPaymField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DailyAmount", Order=0)]
        public ZDailyAmount[] DailyAmount {
            get {
                return this.dailyAmountField;
            }
            set {
                this.dailyAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalDueAmountOfDailyPaym {
            get {
                return this.totalDueAmountOfDailyPaymField;
            }
            set {
                this.totalDueAmountOfDailyPaymField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfExcessDailyPaymPrevDecl {
            get {
                return this.totalAmountOfExcessDailyPaymPrevDeclField;
            }
            set {
                this.totalAmountOfExcessDailyPaymPrevDeclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfDailyPaym {
            get {
                return this.totalAmountOfDailyPaymField;
            }
            set {
                this.totalAmountOfDailyPaymField = value;
            }
        }
    }
}
