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
    public sealed class ReferenceControlReportType 
    {
        private string controlReportReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ControlReportReference
        {
            set
            {
                this.controlReportReferenceField = value;
            }
            get
            {
                return this.controlReportReferenceField;
            }
        }
    }
}
