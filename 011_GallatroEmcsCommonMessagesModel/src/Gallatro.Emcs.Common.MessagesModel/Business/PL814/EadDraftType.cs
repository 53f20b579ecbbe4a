using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed class EadDraftType : IEADDraft
    {
        private string localReferenceNumberField;
        private string invoiceNumberField;
        private System.DateTime invoiceDateField;
        private OriginTypeCode originTypeCodeField;
        private System.DateTime dateOfDispatchField;
        private System.DateTime timeOfDispatchField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Types.DateType InvoiceDate
        {
            get
            {
                return (Types.DateType)this.invoiceDateField;
            }
            set
            {
                this.invoiceDateField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OriginTypeCode OriginTypeCode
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

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Types.DateType DateOfDispatch
        {
            get
            {
                return (Types.DateType)this.dateOfDispatchField;
            }
            set
            {
                this.dateOfDispatchField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Types.TimeType TimeOfDispatch
        {
            get
            {
                return (Types.TimeType)this.timeOfDispatchField;
            }
            set
            {
                this.timeOfDispatchField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Messages._Interfaces.IImportSad[] ImportSad
        {
            get => null;
            set {}
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Types.DateType? IEADDraft.InvoiceDate
        {
            get => this.InvoiceDate;
            set => InvoiceDate = value.GetValueOrDefault();
        }
    }
}
