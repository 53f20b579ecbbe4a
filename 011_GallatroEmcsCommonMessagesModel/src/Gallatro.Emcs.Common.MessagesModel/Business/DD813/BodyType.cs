namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business;
    using DDTypes = Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD813/2025/03/")]
    public sealed class BodyType {
        
        private ChangeOfDestinationType changeOfDestinationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeOfDestinationType ChangeOfDestination {
            get {
                return this.changeOfDestinationField;
            }
            set {
                this.changeOfDestinationField = value;
            }
        }
    }
}
