using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE807
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE807:V3.13")]
    public sealed class ReferenceEventReportType 
    {
        private string eventReportNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string EventReportNumber
        {
            set
            {
                this.eventReportNumberField = value;
            }
            get
            {
                return this.eventReportNumberField;
            }
        }
    }
}
