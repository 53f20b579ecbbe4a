namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813B {
    using System.Xml.Serialization;
    using Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD813B/2025/03/")]
    public sealed partial class ChangeOfDestinationType {
        
        private UpdateEDDType updateEDDField;
        
        private ConsigneeTradersType[] destinationChangedField;
        
        private TransportDetailsType transportDetailsField;
        
        private System.DateTime dateAndTimeOfValidationOfChangeOfDestinationField;

        private bool dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UpdateEDDType UpdateEDD {
            get {
                return this.updateEDDField;
            }
            set {
                this.updateEDDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DestinationChanged", Order=1)]
        public ConsigneeTradersType[] DestinationChanged {
            get {
                return this.destinationChangedField;
            }
            set {
                this.destinationChangedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransportDetailsType TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DateAndTimeOfValidationOfChangeOfDestination", Order=3)]
        public Types.DateTimeType DateAndTimeOfValidationOfChangeOfDestination {
            get {
                return (Types.DateTimeType)this.dateAndTimeOfValidationOfChangeOfDestinationField;
            }
            set {
                this.dateAndTimeOfValidationOfChangeOfDestinationField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfChangeOfDestinationSpecified {
            get {
                return this.dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified = value;
            }
        }
    }
}
