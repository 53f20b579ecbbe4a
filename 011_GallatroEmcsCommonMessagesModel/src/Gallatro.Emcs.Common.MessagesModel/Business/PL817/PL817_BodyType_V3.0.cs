namespace Gallatro.Emcs.Common.MessagesModel.Business.PL817 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    public sealed partial class BodyType {
        
        private DeliveryNotificationForExciseMovementType deliveryNotificationForExciseMovementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeliveryNotificationForExciseMovementType DeliveryNotificationForExciseMovement {
            get {
                return this.deliveryNotificationForExciseMovementField;
            }
            set {
                this.deliveryNotificationForExciseMovementField = value;
            }
        }
    }
}
