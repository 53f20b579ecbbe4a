namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed partial class AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType
    {
        
        private AttributesType attributesField;
        
        private ConsigneeTraderType consigneeTraderField;
        
        private ExciseMovementType exciseMovementField;
        
        private DeliveryPlaceTraderType deliveryPlaceTraderField;
        
        private CustomsOfficeType destinationOfficeField;
        
        private StorageGuaranteeType storageGuaranteeField;
        
        private ReportOfReceiptExportType reportOfReceiptExportField;
        
        private BodyReportOfReceiptExportType[] bodyReportOfReceiptExportField;
        
        private ReportOfReceiptSupplementType reportOfReceiptSupplementField;

        private IntraCommunityAcquisitionOfGoodsType intraCommunityAcquisitionOfGoodsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConsigneeTraderType ConsigneeTrader
        {
            get
            {
                return this.consigneeTraderField;
            }
            set
            {
                this.consigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExciseMovementType ExciseMovement
        {
            get
            {
                return this.exciseMovementField;
            }
            set
            {
                this.exciseMovementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DeliveryPlaceTraderType DeliveryPlaceTrader
        {
            get
            {
                return this.deliveryPlaceTraderField;
            }
            set
            {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CustomsOfficeType DestinationOffice
        {
            get
            {
                return this.destinationOfficeField;
            }
            set
            {
                this.destinationOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public StorageGuaranteeType StorageGuarantee
        {
            get
            {
                return this.storageGuaranteeField;
            }
            set
            {
                this.storageGuaranteeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ReportOfReceiptExportType ReportOfReceiptExport
        {
            get
            {
                return this.reportOfReceiptExportField;
            }
            set
            {
                this.reportOfReceiptExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyReportOfReceiptExport", Order=7)]
        public BodyReportOfReceiptExportType[] BodyReportOfReceiptExport
        {
            get
            {
                return this.bodyReportOfReceiptExportField;
            }
            set
            {
                this.bodyReportOfReceiptExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ReportOfReceiptSupplementType ReportOfReceiptSupplement
        {
            get
            {
                return this.reportOfReceiptSupplementField;
            }
            set
            {
                this.reportOfReceiptSupplementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IntraCommunityAcquisitionOfGoodsType IntraCommunityAcquisitionOfGoods {
            get {
                return this.intraCommunityAcquisitionOfGoodsField;
            }
            set {
                this.intraCommunityAcquisitionOfGoodsField = value;
            }
        }
    }
}
