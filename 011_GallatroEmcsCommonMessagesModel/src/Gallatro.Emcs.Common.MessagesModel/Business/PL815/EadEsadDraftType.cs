namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class EadEsadDraftType : IEADDraft
    {
        private string localReferenceNumberField;

        private string invoiceNumberField;

        private System.DateTime invoiceDateField;

        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.OriginTypeCode originTypeCodeField;

        private System.DateTime dateOfDispatchField;

        private System.DateTime timeOfDispatchField;

        private ImportSadType[] importSadField;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DateType InvoiceDate
        {
            get
            {
                return (DateType)this.invoiceDateField;
            }
            set
            {
                this.invoiceDateField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.OriginTypeCode OriginTypeCode
        {
            get
            {
                return this.originTypeCodeField;
            }
            set
            {
                this.originTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DateType DateOfDispatch
        {
            get
            {
                return (DateType)this.dateOfDispatchField;
            }
            set
            {
                this.dateOfDispatchField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType TimeOfDispatch
        {
            get
            {
                return (TimeType)this.timeOfDispatchField;
            }
            set
            {
                this.timeOfDispatchField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order = 6)]
        public ImportSadType[] ImportSad
        {
            get
            {
                return this.importSadField;
            }
            set
            {
                this.importSadField = value;
            }
        }

        IImportSad[] IEADDraft.ImportSad
        {
            get => this.ImportSad;
            set { this.ImportSad = (ImportSadType[])value; }
        }

        [XmlIgnore]
        DateType? IEADDraft.InvoiceDate
        {
            get => this.InvoiceDate;
            set => this.InvoiceDate = value.GetValueOrDefault();
        }
    }
}
