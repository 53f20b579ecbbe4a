using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE807
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13")]
    public sealed class AttributesType 
    {
        private string administrativeReferenceCodeField;
        private LSDComplementaryInformationType complementaryInformationField;
        private System.DateTime dateAndTimeOfIssuanceField;
        private string reasonForInterruptionCodeField;
        private string referenceNumberOfExciseOfficeField;
        private string exciseOfficerIdentificationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get => this.administrativeReferenceCodeField;
            set => this.administrativeReferenceCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get => this.complementaryInformationField;
            set => this.complementaryInformationField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DateTimeType DateAndTimeOfIssuance {
            get => (DateTimeType)this.dateAndTimeOfIssuanceField;
            set => this.dateAndTimeOfIssuanceField = (System.DateTime)value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ReasonForInterruptionCode {
            get => this.reasonForInterruptionCodeField;
            set => this.reasonForInterruptionCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ReferenceNumberOfExciseOffice {
            get => this.referenceNumberOfExciseOfficeField;
            set => this.referenceNumberOfExciseOfficeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string ExciseOfficerIdentification {
            get => this.exciseOfficerIdentificationField;
            set => this.exciseOfficerIdentificationField = value;
        }
    }
}
