namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_KZ
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v3_0/AKC-KZ.xsd")]
    public class AKCKZHeaderAmountPayableElectricEnergy
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U6_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U6_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U6_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U6_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P1_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P1_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P1_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P1_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P2_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P2_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P2_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P2_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P3_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P3_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P3_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P3_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P4_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P4_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionFromExciseDutyElectricEnergy_U7a_P4_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionFromExciseDutyElectricEnergy_U7a_P4_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionOtherElectricEnergy_Amount
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionOtherElectricEnergy_AmountSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exemptionOtherElectricEnergy_Tax
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptionOtherElectricEnergy_TaxSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionElectricEnergy_Amount
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExemptionElectricEnergy_Tax
        {
            get;
            set;
        }
    }
}
