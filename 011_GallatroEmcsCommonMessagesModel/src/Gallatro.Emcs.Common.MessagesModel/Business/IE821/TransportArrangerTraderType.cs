namespace Gallatro.Emcs.Common.MessagesModel.Business.IE821
{
    using System.CodeDom.Compiler;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE821:V3.13")]
    public sealed class TransportArrangerTraderType
    {
        public TransportArrangerTraderType()
        {
        }

        private string vatNumberField;
        private string traderNameField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string VatNumber
        {
            get
            {
                return this.vatNumberField;
            }
            set
            {
                this.vatNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName
        {
            get
            {
                return this.traderNameField;
            }
            set
            {
                this.traderNameField = value;
            }
        }
    }
}
