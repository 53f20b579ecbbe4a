using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE810
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public sealed class AttributesType
    {
        private System.DateTime dateAndTimeOfValidationOfCancellationField;
        private bool dateAndTimeOfValidationOfCancellationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType DateAndTimeOfValidationOfCancellation {
            get => (DateTimeType)this.dateAndTimeOfValidationOfCancellationField;
            set => this.dateAndTimeOfValidationOfCancellationField = (System.DateTime)value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfCancellationSpecified {
            get => this.dateAndTimeOfValidationOfCancellationFieldSpecified;
            set => this.dateAndTimeOfValidationOfCancellationFieldSpecified = value;
        }
    }
}
