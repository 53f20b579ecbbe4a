using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed class SubmittedDraftOfDeliveryType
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
        private EadDraftType eadDraftField;
        private HeaderEadEsadType headerEadField;
        private TransportModeType transportModeField;
        private MovementGuaranteeType movementGuaranteeField;
        private BodyEadType[] bodyEadField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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

        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=11)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public EadDraftType EadDraft
        {
            get
            {
                return this.eadDraftField;
            }
            set
            {
                this.eadDraftField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public HeaderEadEsadType HeaderEad
        {
            get
            {
                return this.headerEadField;
            }
            set
            {
                this.headerEadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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

        [System.Xml.Serialization.XmlElementAttribute("BodyEad", Order=16)]
        public BodyEadType[] BodyEad
        {
            get
            {
                return this.bodyEadField;
            }
            set
            {
                this.bodyEadField = value;
            }
        }
    }
}
