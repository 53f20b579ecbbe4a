namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class ActionType : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDDActionType
    {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ModificationType operationField;
        
        private System.DateTime activationDateField;
        
        private string actionIdentifierField;
        
        private string responsibleDataManagerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ModificationType Operation {
            get => operationField;
            set => operationField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType ActivationDate {
            get => activationDateField;
            set => activationDateField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ActionIdentifier {
            get => actionIdentifierField;
            set => actionIdentifierField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ResponsibleDataManager {
            get => responsibleDataManagerField;
            set => responsibleDataManagerField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class BodyType
    {
        
        private ExternalListOfCodesType externalListOfCodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExternalListOfCodesType ExternalListOfCodes {
            get => externalListOfCodesField;
            set => externalListOfCodesField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class CancellationReasonType
    {
        
        private string cancellationReasonCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CancellationReasonCode {
            get => cancellationReasonCodeField;
            set => cancellationReasonCodeField = value;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get => languageSpecificDataField;
            set => languageSpecificDataField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get => actionField;
            set => actionField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class CnCodeType
    {
        
        private string cnCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CnCode {
            get => cnCodeField;
            set => cnCodeField = value;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get => languageSpecificDataField;
            set => languageSpecificDataField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get => actionField;
            set => actionField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class CorrespondenceCnCodeExciseProductType
    {
        
        private string cnCodeField;
        
        private string exciseProductCodeField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CnCode {
            get => cnCodeField;
            set => cnCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get => exciseProductCodeField;
            set => exciseProductCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get => actionField;
            set => actionField = value;
        }
    }
}
