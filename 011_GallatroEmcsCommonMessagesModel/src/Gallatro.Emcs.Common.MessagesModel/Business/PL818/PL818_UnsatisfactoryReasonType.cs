namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed partial class UnsatisfactoryReasonType {
        
        private string unsatisfactoryReasonCodeField;
        
        private LSDComplementaryInformationType complementaryInformationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string UnsatisfactoryReasonCode {
            get {
                return this.unsatisfactoryReasonCodeField;
            }
            set {
                this.unsatisfactoryReasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }
}
