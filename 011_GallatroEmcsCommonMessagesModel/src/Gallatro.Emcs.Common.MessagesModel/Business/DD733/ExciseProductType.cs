namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class ExciseProductType {
        
        private string exciseProductsCategoryCodeField;
        
        private string exciseProductCodeField;
        
        private string unitOfMeasureCodeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag alcoholicStrengthApplicabilityFlagField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag degreePlatoApplicabilityFlagField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag densityApplicabilityFlagField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductsCategoryCode {
            get {
                return this.exciseProductsCategoryCodeField;
            }
            set {
                this.exciseProductsCategoryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag AlcoholicStrengthApplicabilityFlag {
            get {
                return this.alcoholicStrengthApplicabilityFlagField;
            }
            set {
                this.alcoholicStrengthApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag DegreePlatoApplicabilityFlag {
            get {
                return this.degreePlatoApplicabilityFlagField;
            }
            set {
                this.degreePlatoApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag DensityApplicabilityFlag {
            get {
                return this.densityApplicabilityFlagField;
            }
            set {
                this.densityApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
