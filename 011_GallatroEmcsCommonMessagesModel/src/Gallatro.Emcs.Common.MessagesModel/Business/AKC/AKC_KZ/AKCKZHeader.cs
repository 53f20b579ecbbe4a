namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Trader11;
    using Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types11;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public class AKCKZHeader : IAkcHeader
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ZTrader Trader
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AKCKZHeaderCalcAmountPayable CalcAmountPayable
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AKCKZHeaderAmountPayableGasProducts AmountPayableGasProducts
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AKCKZHeaderAmountPayableElectricEnergy AmountPayableElectricEnergy
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ZIDOExtStatement Statement
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string period
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AKCKZHeaderPeriodType periodType
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxOffice
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxOfficeName
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZSubmissionAim submissionAim
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string justification
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string orgDocNo
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string selfRef
        {
            get;
            set;
        }
    }
}
