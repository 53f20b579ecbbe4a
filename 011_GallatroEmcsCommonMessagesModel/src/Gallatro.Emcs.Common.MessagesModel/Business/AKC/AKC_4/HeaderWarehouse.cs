namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v5_0/AKC_4A.xsd")]
    public partial class AKC4AHeader : IAkcHeader {
        
        private AKC4AHeaderWarehouse warehouseField;
        
        private AKC4AHeaderCalculOfAmountOfExciseDuty calculOfAmountOfExciseDutyField;
        
        private AKC4AHeaderCleareanceExciseDuty cleareanceExciseDutyField;
        
        private AKC4AHeaderItems itemsField;

        private AKC4AHeaderDailyPaymentInformation dailyPaymentInformationField;
        
        private string identifierField;
        
        private string periodField;

        private string formNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AKC4AHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AKC4AHeaderCalculOfAmountOfExciseDuty CalculOfAmountOfExciseDuty {
            get {
                return this.calculOfAmountOfExciseDutyField;
            }
            set {
                this.calculOfAmountOfExciseDutyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AKC4AHeaderCleareanceExciseDuty CleareanceExciseDuty {
            get {
                return this.cleareanceExciseDutyField;
            }
            set {
                this.cleareanceExciseDutyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AKC4AHeaderItems Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AKC4AHeaderDailyPaymentInformation DailyPaymentInformation {
            get {
                return this.dailyPaymentInformationField;
            }
            set {
                this.dailyPaymentInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNo {
            get {
                return this.formNoField;
            }
            set {
                this.formNoField = value;
            }
        }
    }
}
