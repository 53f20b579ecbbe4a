using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL809
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL809/2025/02/")]
    public sealed class AttributesType
    {
        private System.DateTime dateAndTimeOfValidationOfCancellationField;
        private bool dateAndTimeOfValidationOfCancellationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Types.DateTimeType DateAndTimeOfValidationOfCancellation
        {
            get
            {
                return (Types.DateTimeType)this.dateAndTimeOfValidationOfCancellationField;
            }
            set
            {
                this.dateAndTimeOfValidationOfCancellationField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfCancellationSpecified
        {
            get
            {
                return this.dateAndTimeOfValidationOfCancellationFieldSpecified;
            }
            set
            {
                this.dateAndTimeOfValidationOfCancellationFieldSpecified = value;
            }
        }
    }
}
