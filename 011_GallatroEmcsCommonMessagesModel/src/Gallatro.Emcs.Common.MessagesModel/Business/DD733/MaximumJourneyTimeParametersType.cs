namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class MaximumJourneyTimeParametersType {
        
        private string maximumJourneyTimeField;
        
        private string transportModeCodeField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MaximumJourneyTime {
            get {
                return this.maximumJourneyTimeField;
            }
            set {
                this.maximumJourneyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
}
