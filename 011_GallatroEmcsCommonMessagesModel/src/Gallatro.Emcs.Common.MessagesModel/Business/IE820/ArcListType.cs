namespace Gallatro.Emcs.Common.MessagesModel.Business.IE820
{
    using System.CodeDom.Compiler;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE820:V2.02")]
    public sealed class ArcListType
    {
        public ArcListType()
        {
        }

        private string administrativeReferenceCodeField;
                
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string AdministrativeReferenceCode
        {
            get
            {
                return this.administrativeReferenceCodeField;
            }
            set
            {
                this.administrativeReferenceCodeField = value;
            }
        }
    }
}
