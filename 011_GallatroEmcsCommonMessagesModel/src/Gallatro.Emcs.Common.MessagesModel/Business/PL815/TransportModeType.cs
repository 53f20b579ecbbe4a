namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class TransportModeType {
        
        private string transportModeCodeField;
        
        private LSDComplementaryInformationType complementaryInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }
}
