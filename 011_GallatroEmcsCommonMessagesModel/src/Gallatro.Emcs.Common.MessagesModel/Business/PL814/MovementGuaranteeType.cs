using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed class MovementGuaranteeType
    {
        private GuarantorTypeCode guarantorTypeCodeField;
        private GuarantorTraderType[] guarantorTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuarantorTypeCode GuarantorTypeCode
        {
            get
            {
                return this.guarantorTypeCodeField;
            }
            set
            {
                this.guarantorTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public GuarantorTraderType[] GuarantorTrader
        {
            get
            {
                return this.guarantorTraderField;
            }
            set
            {
                this.guarantorTraderField = value;
            }
        }
    }
}
