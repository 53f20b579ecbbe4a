namespace Gallatro.Emcs.Common.MessagesModel.Business.DD810 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/")]
    public sealed class BodyType {
        
        private CancellationOfEDDType cancellationOfEDDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CancellationOfEDDType CancellationOfEDD {
            get {
                return this.cancellationOfEDDField;
            }
            set {
                this.cancellationOfEDDField = value;
            }
        }
    }
}
