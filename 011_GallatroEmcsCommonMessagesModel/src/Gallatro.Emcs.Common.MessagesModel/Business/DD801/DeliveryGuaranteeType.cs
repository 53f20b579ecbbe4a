using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD801
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801/2025/03/")]
    public sealed class DeliveryGuaranteeType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.GuarantorTypeCode guarantorTypeCodeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.GuarantorTraderType guarantorTraderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.GuarantorTraderType GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
            }
        }
    }
}
