namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class SubmittedDraftOfEADESADType
    {
        private AttributesType attributesField;

        private ConsigneeTraderType consigneeTraderField;

        private ConsignorTraderType consignorTraderField;

        private PlaceOfDispatchTraderType placeOfDispatchTraderField;

        private CustomsOfficeType dispatchImportOfficeField;

        private ComplementConsigneeTraderType complementConsigneeTraderField;

        private DeliveryPlaceTraderType deliveryPlaceTraderField;

        private CustomsOfficeType deliveryPlaceCustomsOfficeField;

        private CustomsOfficeType competentAuthorityDispatchOfficeField;

        private TransportTraderType transportArrangerTraderField;
        
        private TransportTraderType firstTransporterTraderField;

        private TransportDetailsType[] transportDetailsField;

        private DocumentCertificateType[] documentCertificateField;

        private EadEsadDraftType eadEsadDraftField;

        private HeaderEadEsadType headerEadEsadField;

        private TransportModeType transportModeField;

        private MovementGuaranteeType movementGuaranteeField;

        private FullBodyEadEsadType[] bodyEadEsadField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ConsignorTraderType ConsignorTrader
        {
            get
            {
                return this.consignorTraderField;
            }
            set
            {
                this.consignorTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PlaceOfDispatchTraderType PlaceOfDispatchTrader
        {
            get
            {
                return this.placeOfDispatchTraderField;
            }
            set
            {
                this.placeOfDispatchTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public CustomsOfficeType DispatchImportOffice
        {
            get
            {
                return this.dispatchImportOfficeField;
            }
            set
            {
                this.dispatchImportOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ComplementConsigneeTraderType ComplementConsigneeTrader
        {
            get
            {
                return this.complementConsigneeTraderField;
            }
            set
            {
                this.complementConsigneeTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public CustomsOfficeType DeliveryPlaceCustomsOffice
        {
            get
            {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set
            {
                this.deliveryPlaceCustomsOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CustomsOfficeType CompetentAuthorityDispatchOffice
        {
            get
            {
                return this.competentAuthorityDispatchOfficeField;
            }
            set
            {
                this.competentAuthorityDispatchOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public TransportTraderType TransportArrangerTrader
        {
            get
            {
                return this.transportArrangerTraderField;
            }
            set
            {
                this.transportArrangerTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public TransportTraderType FirstTransporterTrader
        {
            get
            {
                return this.firstTransporterTraderField;
            }
            set
            {
                this.firstTransporterTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order = 11)]
        public TransportDetailsType[] TransportDetails
        {
            get
            {
                return this.transportDetailsField;
            }
            set
            {
                this.transportDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DocumentCertificate", Order = 12)]
        public DocumentCertificateType[] DocumentCertificate
        {
            get
            {
                return this.documentCertificateField;
            }
            set
            {
                this.documentCertificateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public EadEsadDraftType EadEsadDraft
        {
            get
            {
                return this.eadEsadDraftField;
            }
            set
            {
                this.eadEsadDraftField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public HeaderEadEsadType HeaderEadEsad
        {
            get
            {
                return this.headerEadEsadField;
            }
            set
            {
                this.headerEadEsadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public TransportModeType TransportMode
        {
            get
            {
                return this.transportModeField;
            }
            set
            {
                this.transportModeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public MovementGuaranteeType MovementGuarantee
        {
            get
            {
                return this.movementGuaranteeField;
            }
            set
            {
                this.movementGuaranteeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BodyEadEsad", Order = 17)]
        public FullBodyEadEsadType[] BodyEadEsad
        {
            get
            {
                return this.bodyEadEsadField;
            }
            set
            {
                this.bodyEadEsadField = value;
            }
        }
    }
}
