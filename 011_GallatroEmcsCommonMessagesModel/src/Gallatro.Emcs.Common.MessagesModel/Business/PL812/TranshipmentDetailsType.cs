using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL812
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL812/2025/02/")]
    public sealed class TranshipmentDetailsType
    {
        private string competentAuthorityReferenceNumberField;
        private System.DateTime dateAndTimeOfTranshipmentField;
        private string complementaryInformationField;
        private TransportArrangement changedTransportArrangementField;

        private bool changedTransportArrangementFieldSpecified;

        private string transportModeCodeField;
        private PlaceOfTranshipmentType placeOfTranshipmentField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CompetentAuthorityReferenceNumber
        {
            get
            {
                return this.competentAuthorityReferenceNumberField;
            }
            set
            {
                this.competentAuthorityReferenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Types.DateTimeType DateAndTimeOfTranshipment
        {
            get
            {
                return (Types.DateTimeType)this.dateAndTimeOfTranshipmentField;
            }
            set
            {
                this.dateAndTimeOfTranshipmentField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ComplementaryInformation
        {
            get
            {
                return this.complementaryInformationField;
            }
            set
            {
                this.complementaryInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string TransportModeCode
        {
            get
            {
                return this.transportModeCodeField;
            }
            set
            {
                this.transportModeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PlaceOfTranshipmentType PlaceOfTranshipment
        {
            get
            {
                return this.placeOfTranshipmentField;
            }
            set
            {
                this.placeOfTranshipmentField = value;
            }
        }
    }
}
