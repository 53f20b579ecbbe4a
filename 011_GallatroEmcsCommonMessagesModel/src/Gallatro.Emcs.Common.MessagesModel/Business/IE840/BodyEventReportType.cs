namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class BodyEventReportType {
        
        private string eventTypeCodeField;
        
        private LSDAssociatedInformationType associatedInformationField;
        
        private string bodyRecordUniqueReferenceField;
        
        private string descriptionOfTheGoodsField;
        
        private string cnCodeField;
        
        private string additionalCodeField;
        
        private Common.MessagesModel.Business.TCL.IndicatorOfShortageOrExcess indicatorOfShortageOrExcessField;
        
        private bool indicatorOfShortageOrExcessFieldSpecified;
        
        private decimal observedShortageOrExcessField;
        
        private bool observedShortageOrExcessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string EventTypeCode {
            get {
                return this.eventTypeCodeField;
            }
            set {
                this.eventTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDAssociatedInformationType AssociatedInformation {
            get {
                return this.associatedInformationField;
            }
            set {
                this.associatedInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="token")]
        public string DescriptionOfTheGoods {
            get {
                return this.descriptionOfTheGoodsField;
            }
            set {
                this.descriptionOfTheGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="token")]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="token")]
        public string AdditionalCode {
            get {
                return this.additionalCodeField;
            }
            set {
                this.additionalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Common.MessagesModel.Business.TCL.IndicatorOfShortageOrExcess IndicatorOfShortageOrExcess {
            get {
                return this.indicatorOfShortageOrExcessField;
            }
            set {
                this.indicatorOfShortageOrExcessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndicatorOfShortageOrExcessSpecified {
            get {
                return this.indicatorOfShortageOrExcessFieldSpecified;
            }
            set {
                this.indicatorOfShortageOrExcessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal ObservedShortageOrExcess {
            get {
                return this.observedShortageOrExcessField;
            }
            set {
                this.observedShortageOrExcessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObservedShortageOrExcessSpecified {
            get {
                return this.observedShortageOrExcessFieldSpecified;
            }
            set {
                this.observedShortageOrExcessFieldSpecified = value;
            }
        }
    }
}
