#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    public sealed partial class BodyReportOfReceiptType {
        
        private string bodyRecordUniqueReferenceField;
        
        private IndicatorOfShortageOrExcess indicatorOfShortageOrExcessField;
        
        private bool indicatorOfShortageOrExcessFieldSpecified;
        
        private decimal observedShortageOrExcessField;
        
        private bool observedShortageOrExcessFieldSpecified;
        
        private string exciseProductCodeField;
        
        private decimal refusedQuantityField;
        
        private bool refusedQuantityFieldSpecified;
        
        private decimal observedShortageOrExcessOfDisposableDevicesField;
        
        private bool observedShortageOrExcessOfDisposableDevicesFieldSpecified;
        
        private decimal refusedQuantityOfDisposableDevicesField;
        
        private bool refusedQuantityOfDisposableDevicesFieldSpecified;
        
        private UnsatisfactoryReasonType[] unsatisfactoryReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IndicatorOfShortageOrExcess IndicatorOfShortageOrExcess {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal RefusedQuantity {
            get {
                return this.refusedQuantityField;
            }
            set {
                this.refusedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefusedQuantitySpecified {
            get {
                return this.refusedQuantityFieldSpecified;
            }
            set {
                this.refusedQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ObservedShortageOrExcessOfDisposableDevices {
            get {
                return this.observedShortageOrExcessOfDisposableDevicesField;
            }
            set {
                this.observedShortageOrExcessOfDisposableDevicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObservedShortageOrExcessOfDisposableDevicesSpecified {
            get {
                return this.observedShortageOrExcessOfDisposableDevicesFieldSpecified;
            }
            set {
                this.observedShortageOrExcessOfDisposableDevicesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal RefusedQuantityOfDisposableDevices {
            get {
                return this.refusedQuantityOfDisposableDevicesField;
            }
            set {
                this.refusedQuantityOfDisposableDevicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefusedQuantityOfDisposableDevicesSpecified {
            get {
                return this.refusedQuantityOfDisposableDevicesFieldSpecified;
            }
            set {
                this.refusedQuantityOfDisposableDevicesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnsatisfactoryReason", Order=7)]
        public UnsatisfactoryReasonType[] UnsatisfactoryReason {
            get {
                return this.unsatisfactoryReasonField;
            }
            set {
                this.unsatisfactoryReasonField = value;
            }
        }
    }
}

#pragma warning restore 1591
