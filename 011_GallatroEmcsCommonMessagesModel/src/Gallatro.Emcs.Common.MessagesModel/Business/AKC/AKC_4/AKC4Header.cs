using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Trader10;
using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10;
using Gallatro.Emcs.Common.MessagesModel.Business.Interfaces.Traders;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4 
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    public partial class AKC4Header : IAkcHeader
    {
      #region Public Properties

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public ZTrader Trader
      {
         get { return this.traderField; }
         set { this.traderField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=1)]
      public AKC4HeaderAttachment Attachment
      {
         get { return attachmentField; }
         set { this.attachmentField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=2)]
      public AKC4HeaderStatementOfExciseDutyProductGroups StatementOfExciseDutyProductGroups
      {
         get { return this.statementOfExciseDutyProductGroupsField; }
         set { this.statementOfExciseDutyProductGroupsField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=3)]
      public AKC4HeaderAmountPayable AmountPayable
      {
         get { return this.amountPayableField; }
         set { this.amountPayableField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=4)]
      public AKC4HeaderAmountOfExciseDuty AmountOfExciseDuty
      {
         get { return this.amountOfExciseDutyField; }
         set { this.amountOfExciseDutyField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(Order=5)]
      public ZIDExtStatement Statement
      {
         get { return this.statementField; }
         set { this.statementField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string identifier
      {
         get { return this.identifierField; }
         set { this.identifierField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string taxOffice
      {
         get { return this.taxOfficeField; }
         set { this.taxOfficeField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string taxOfficeName
      {
         get { return this.taxOfficeNameField; }
         set { this.taxOfficeNameField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ZSubmissionAim submissionAim
      {
         get { return this.submissionAimField; }
         set { this.submissionAimField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string orgDocNo
      {
         get { return this.orgDocNoField; }
         set { this.orgDocNoField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool applicationForOverpayment
      {
         get { return this.applicationForOverpaymentField; }
         set { this.applicationForOverpaymentField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool applicationForOverpaymentSpecified
      {
         get { return this.applicationForOverpaymentFieldSpecified; }
         set { this.applicationForOverpaymentFieldSpecified = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string justification
      {
         get { return this.justificationField; }
         set { this.justificationField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public decimal overpaymentAmount
      {
         get { return this.overpaymentAmountField; }
         set { this.overpaymentAmountField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool overpaymentAmountSpecified
      {
         get { return this.overpaymentAmountFieldSpecified; }
         set { this.overpaymentAmountFieldSpecified = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public AKC4HeaderFormKind formKind
      {
         get { return this.formKindField; }
         set { this.formKindField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
      public string period
      {
         get { return this.periodField; }
         set { this.periodField = value; }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string selfRef
      {
         get { return this.selfRefField; }
         set { this.selfRefField = value; }
      }

      #endregion

      #region Private Fields

      private ZTrader traderField;

      private AKC4HeaderAttachment attachmentField;

      private AKC4HeaderStatementOfExciseDutyProductGroups statementOfExciseDutyProductGroupsField;

      private AKC4HeaderAmountPayable amountPayableField;

      private AKC4HeaderAmountOfExciseDuty amountOfExciseDutyField;

      private ZIDExtStatement statementField;

      private string identifierField;

      private string taxOfficeField;

      private string taxOfficeNameField;

      private ZSubmissionAim submissionAimField;

      private string orgDocNoField;

      private bool applicationForOverpaymentField;

      private bool applicationForOverpaymentFieldSpecified;

      private string justificationField;

      private decimal overpaymentAmountField;

      private bool overpaymentAmountFieldSpecified;

      private AKC4HeaderFormKind formKindField;

      private string periodField;

      private string selfRefField;
      #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    public partial class AKC4HeaderAmountOfExciseDuty {
        
        private decimal amountOfSurpPrevDeclField;
        
        private decimal surplusOfAdvanPaymExciseField;
        
        private decimal toPayField;
        
        private decimal excessContributSettlementField;
        
        private decimal excessContributSurplusPaymExciseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfSurpPrevDecl {
            get {
                return this.amountOfSurpPrevDeclField;
            }
            set {
                this.amountOfSurpPrevDeclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal surplusOfAdvanPaymExcise {
            get {
                return this.surplusOfAdvanPaymExciseField;
            }
            set {
                this.surplusOfAdvanPaymExciseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal toPay {
            get {
                return this.toPayField;
            }
            set {
                this.toPayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal excessContributSettlement {
            get {
                return this.excessContributSettlementField;
            }
            set {
                this.excessContributSettlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal excessContributSurplusPaymExcise {
            get {
                return this.excessContributSurplusPaymExciseField;
            }
            set {
                this.excessContributSurplusPaymExciseField = value;
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    public partial class AKC4HeaderAmountPayable {
        
        private decimal totalAmountOfExciseStampsField;
        
        private decimal totalAmountOfPaymentsDailyField;
        
        private decimal totalAmountOfPrePaymentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfExciseStamps {
            get {
                return this.totalAmountOfExciseStampsField;
            }
            set {
                this.totalAmountOfExciseStampsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfPaymentsDaily {
            get {
                return this.totalAmountOfPaymentsDailyField;
            }
            set {
                this.totalAmountOfPaymentsDailyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmountOfPrePayment {
            get {
                return this.totalAmountOfPrePaymentField;
            }
            set {
                this.totalAmountOfPrePaymentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    public partial class AKC4HeaderAttachment {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4A[] aKC4AField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4B[] aKC4BField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4C[] aKC4CField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4D[] aKC4DField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4E aKC4EField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4F[] aKC4FField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4H aKC4HField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4I[] aKC4IField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4J[] aKC4JField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4K[] aKC4KField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4L aKC4LField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4M[] aKC4MField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4N[] aKC4NField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4A", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4A.xsd", Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4A[] AKC4A {
            get {
                return this.aKC4AField;
            }
            set {
                this.aKC4AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4B", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4B.xsd", Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4B[] AKC4B {
            get {
                return this.aKC4BField;
            }
            set {
                this.aKC4BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4C", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4C.xsd", Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4C[] AKC4C {
            get {
                return this.aKC4CField;
            }
            set {
                this.aKC4CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4D", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4D.xsd", Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4D[] AKC4D {
            get {
                return this.aKC4DField;
            }
            set {
                this.aKC4DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4E.xsd", Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4E AKC4E {
            get {
                return this.aKC4EField;
            }
            set {
                this.aKC4EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4F", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4F.xsd", Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4F[] AKC4F {
            get {
                return this.aKC4FField;
            }
            set {
                this.aKC4FField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4H.xsd", Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4H AKC4H {
            get {
                return this.aKC4HField;
            }
            set {
                this.aKC4HField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4I", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4I.xsd", Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4I[] AKC4I {
            get {
                return this.aKC4IField;
            }
            set {
                this.aKC4IField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4J", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4J.xsd", Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4J[] AKC4J {
            get {
                return this.aKC4JField;
            }
            set {
                this.aKC4JField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4K", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4K.xsd", Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4K[] AKC4K {
            get {
                return this.aKC4KField;
            }
            set {
                this.aKC4KField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4L.xsd", Order=10)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4L AKC4L {
            get {
                return this.aKC4LField;
            }
            set {
                this.aKC4LField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4M", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4M.xsd", Order=11)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4M[] AKC4M {
            get {
                return this.aKC4MField;
            }
            set {
                this.aKC4MField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AKC4N", Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v3_0/AKC_4N.xsd", Order=12)]
        public Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4.AKC4N[] AKC4N {
            get {
                return this.aKC4NField;
            }
            set {
                this.aKC4NField = value;
            }
        }
    }
}
