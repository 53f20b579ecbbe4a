namespace Gallatro.Emcs.Common.MessagesModel.Business.PL817 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    public sealed partial class DeliveryNotificationType {
        
        private System.DateTime dateAndTimeOfDeliveryField;
        
        private string deliveryInformationField;
        
        private Flag sealCompromisedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType DateAndTimeOfDelivery {
            get {
                return (DateTimeType)this.dateAndTimeOfDeliveryField;
            }
            set {
                this.dateAndTimeOfDeliveryField = (System.DateTime)value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string DeliveryInformation {
            get {
                return this.deliveryInformationField;
            }
            set {
                this.deliveryInformationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Flag SealCompromised {
            get {
                return this.sealCompromisedField;
            }
            set {
                this.sealCompromisedField = value;
            }
        }
    }
}
