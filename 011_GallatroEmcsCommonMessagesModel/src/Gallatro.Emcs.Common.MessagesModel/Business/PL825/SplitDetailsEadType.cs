using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed partial class SplitDetailsEadType
    {
        private string localReferenceNumberField;

        private string journeyTimeField;
        private TransportArrangement changedTransportArrangementField;

        private bool changedTransportArrangementFieldSpecified;

        private DestinationChangedType destinationChangedField;

        private ConsigneeTraderType newConsigneeTraderField;

        private DeliveryPlaceTraderType deliveryPlaceTraderField;

        private CustomsOfficeType deliveryPlaceCustomsOfficeField;

        private TransportTraderType newTransportArrangerTraderField;

        private TransportTraderType newTransporterTraderField;

        private TransportDetailsType[] transportDetailsField;

        private BodyEadType[] bodyEadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string LocalReferenceNumber
        {
            get
            {
                return this.localReferenceNumberField;
            }
            set
            {
                this.localReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string JourneyTime
        {
            get
            {
                return this.journeyTimeField;
            }
            set
            {
                this.journeyTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TransportArrangement ChangedTransportArrangement
        {
            get
            {
                return this.changedTransportArrangementField;
            }
            set
            {
                this.changedTransportArrangementField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedTransportArrangementSpecified
        {
            get
            {
                return this.changedTransportArrangementFieldSpecified;
            }
            set
            {
                this.changedTransportArrangementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DestinationChangedType DestinationChanged
        {
            get
            {
                return this.destinationChangedField;
            }
            set
            {
                this.destinationChangedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ConsigneeTraderType NewConsigneeTrader
        {
            get
            {
                return this.newConsigneeTraderField;
            }
            set
            {
                this.newConsigneeTraderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public TransportTraderType NewTransportArrangerTrader
        {
            get
            {
                return this.newTransportArrangerTraderField;
            }
            set
            {
                this.newTransportArrangerTraderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public TransportTraderType NewTransporterTrader
        {
            get
            {
                return this.newTransporterTraderField;
            }
            set
            {
                this.newTransporterTraderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order = 9)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEad", Order = 10)]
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
