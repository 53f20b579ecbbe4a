namespace Gallatro.Emcs.Common.MessagesModel.Business.PL816 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public partial class InformationForMovementGuaranteeType {
        
        private ExciseMovementType exciseMovementField;
        
        private CustomsOfficeType destinationOfficeField;
        
        private MovementGuaranteeType movementGuaranteeField;
        
        private BodyEsadType[] bodyEsadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExciseMovementType ExciseMovement {
            get {
                return this.exciseMovementField;
            }
            set {
                this.exciseMovementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomsOfficeType DestinationOffice {
            get {
                return this.destinationOfficeField;
            }
            set {
                this.destinationOfficeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MovementGuaranteeType MovementGuarantee {
            get {
                return this.movementGuaranteeField;
            }
            set {
                this.movementGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEsad", Order=3)]
        public BodyEsadType[] BodyEsad {
            get {
                return this.bodyEsadField;
            }
            set {
                this.bodyEsadField = value;
            }
        }
    }
}
