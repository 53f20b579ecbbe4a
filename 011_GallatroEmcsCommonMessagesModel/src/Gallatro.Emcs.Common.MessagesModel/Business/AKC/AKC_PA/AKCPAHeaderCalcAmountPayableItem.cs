namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_PA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_PA.xsd")]
    public class AKCPAHeaderCalcAmountPayableItem
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal id
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string groupOfGoodsName
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeCN
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfGoods
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfGoodsSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valueOfGoods
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueOfGoodsSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal weightedAverageRetailPrice
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightedAverageRetailPriceSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRate
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRateFromIsztar
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateFromIsztarSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxRatePercentage
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxRatePercentageFromIsztar
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRatePercentageFromIsztarSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxMin
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxMinFromIsztar
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxMinFromIsztarSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amountOfTax
        {
            get;
            set;
        }
    }
}
