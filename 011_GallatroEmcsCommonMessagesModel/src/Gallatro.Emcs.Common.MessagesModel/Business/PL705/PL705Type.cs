namespace Gallatro.Emcs.Common.MessagesModel.Business.PL705 {
    using System.Xml.Serialization;

    // PL705 (żądanie przesłania danych referencyjnych).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL705", Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/", IsNullable=false)]
    public sealed partial class PL705Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IPLMessage {

        private Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType headerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        private BodyType bodyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    public sealed partial class BodyType {

        private ExternalRequestType externalRequestField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExternalRequestType ExternalRequest {
            get {
                return this.externalRequestField;
            }
            set {
                this.externalRequestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    public sealed partial class ExternalRequestType {

        private AttributesType attributesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        private string requestedListOfCodesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string RequestedListOfCodes {
            get {
                return this.requestedListOfCodesField;
            }
            set {
                this.requestedListOfCodesField = value;
            }
        }

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType dateOfRequestField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfRequest {
            get {
                return this.dateOfRequestField;
            }
            set {
                this.dateOfRequestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
    public sealed partial class AttributesType {

        private string requestingEconomicOperatorField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string RequestingEconomicOperator {
            get {
                return this.requestingEconomicOperatorField;
            }
            set {
                this.requestingEconomicOperatorField = value;
            }
        }
    }
}
