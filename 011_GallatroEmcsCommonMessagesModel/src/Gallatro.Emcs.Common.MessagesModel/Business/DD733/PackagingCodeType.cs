namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class PackagingCodeType {
        
        private string kindOfPackagesField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag countableFlagField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string KindOfPackages {
            get {
                return this.kindOfPackagesField;
            }
            set {
                this.kindOfPackagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag CountableFlag {
            get {
                return this.countableFlagField;
            }
            set {
                this.countableFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
