namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_ST
{
    using System.Xml.Serialization;
    using Messages.AKC.Interfaces;
    using Trader8;
    using Types8;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_ST.xsd")]
    public class AKCSTSTNHeader : IAkcHeader {
        
        private ZTrader traderField;
        
        private AKCSTSTNHeaderCalcAmountPayable calcAmountPayableField;
        
        private ZIDExtStatement statementField;

        private AKCSTSTNHeaderFormKind formKindField;
        
        private string identifierField;
        
        private string periodField;
        
        private string taxOfficeField;
        
        private string taxOfficeNameField;
        
        private ZSubmissionAim submissionAimField;
        
        private string orgDocNoField;
        
        private bool applicationForOverpaymentField;

        private bool applicationForOverpaymentFieldSpecified;
        
        private string justificationField;

        private decimal overpaymentAmountField;

        private bool overpaymentAmountFieldSpecified;
        
        private string selfRefField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZTrader Trader {
            get {
                return this.traderField;
            }
            set {
                this.traderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AKCSTSTNHeaderCalcAmountPayable CalcAmountPayable {
            get {
                return this.calcAmountPayableField;
            }
            set {
                this.calcAmountPayableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ZIDExtStatement Statement {
            get {
                return this.statementField;
            }
            set {
                this.statementField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AKCSTSTNHeaderFormKind formKind {
            get {
                return this.formKindField;
            }
            set {
                this.formKindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxOffice {
            get {
                return this.taxOfficeField;
            }
            set {
                this.taxOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxOfficeName {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZSubmissionAim submissionAim {
            get {
                return this.submissionAimField;
            }
            set {
                this.submissionAimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string orgDocNo {
            get {
                return this.orgDocNoField;
            }
            set {
                this.orgDocNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool applicationForOverpayment {
            get {
                return this.applicationForOverpaymentField;
            }
            set {
                this.applicationForOverpaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationForOverpaymentSpecified {
            get {
                return this.applicationForOverpaymentFieldSpecified;
            }
            set {
                this.applicationForOverpaymentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string justification {
            get {
                return this.justificationField;
            }
            set {
                this.justificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal overpaymentAmount {
            get {
                return this.overpaymentAmountField;
            }
            set {
                this.overpaymentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overpaymentAmountSpecified {
            get {
                return this.overpaymentAmountFieldSpecified;
            }
            set {
                this.overpaymentAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string selfRef {
            get {
                return this.selfRefField;
            }
            set {
                this.selfRefField = value;
            }
        }
    }
}
