namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813B {
    using System.Xml.Serialization;
    using System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD813B/2025/03/")]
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
