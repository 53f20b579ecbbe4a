using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE813
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed class UpdateEadEsadType : Messages._Interfaces.IExciseMovementEadType
    {
        private string administrativeReferenceCodeField;
        private string journeyTimeField;
        private TransportArrangement changedTransportArrangementField;
        private bool changedTransportArrangementFieldSpecified;
        private string sequenceNumberField;
        private System.DateTime invoiceDateField;
        private bool invoiceDateFieldSpecified;
        private string invoiceNumberField;
        private string transportModeCodeField;
        private LSDComplementaryInformationType complementaryInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get => this.administrativeReferenceCodeField;
            set => this.administrativeReferenceCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string JourneyTime {
            get => this.journeyTimeField;
            set => this.journeyTimeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransportArrangement ChangedTransportArrangement {
            get => this.changedTransportArrangementField;
            set => this.changedTransportArrangementField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedTransportArrangementSpecified {
            get => this.changedTransportArrangementFieldSpecified;
            set => this.changedTransportArrangementFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string SequenceNumber {
            get => this.sequenceNumberField;
            set => this.sequenceNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DateType InvoiceDate {
            get => (DateType)this.invoiceDateField;
            set => this.invoiceDateField = (System.DateTime)value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified {
            get => this.invoiceDateFieldSpecified;
            set => this.invoiceDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string InvoiceNumber {
            get => this.invoiceNumberField;
            set => this.invoiceNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string TransportModeCode {
            get => this.transportModeCodeField;
            set => this.transportModeCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }
}
