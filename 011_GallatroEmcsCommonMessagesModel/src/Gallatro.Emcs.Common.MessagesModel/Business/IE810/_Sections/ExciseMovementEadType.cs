using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE810
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE810:V3.13")]
    public sealed class ExciseMovementEadType 
    {
        private string administrativeReferenceCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode
        {
            set
            {
                this.administrativeReferenceCodeField = value;
            }
            get
            {
                return this.administrativeReferenceCodeField;
            }
        }
    }
}
