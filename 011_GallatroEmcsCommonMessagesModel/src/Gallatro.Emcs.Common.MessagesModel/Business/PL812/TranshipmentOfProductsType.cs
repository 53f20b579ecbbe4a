using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL812
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    public sealed class TranshipmentOfProductsType
    {
        private ExciseMovementType exciseMovementEadField;
        private TranshipmentDetailsType transhipmentDetailsField;
        private TransportTraderType newTransportArrangerTraderField;
        private TransportTraderType newTransporterTraderField;
        private PlTypes.TransportDetailsType[] transportDetailsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExciseMovementType ExciseMovementEad
        {
            get
            {
                return this.exciseMovementEadField;
            }
            set
            {
                this.exciseMovementEadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TranshipmentDetailsType TranshipmentDetails
        {
            get
            {
                return this.transhipmentDetailsField;
            }
            set
            {
                this.transhipmentDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=4)]
        public PlTypes.TransportDetailsType[] TransportDetails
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
    }
}
