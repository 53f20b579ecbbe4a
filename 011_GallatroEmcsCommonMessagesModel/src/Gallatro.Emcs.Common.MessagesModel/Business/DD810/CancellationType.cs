using System;
using System.Xml.Serialization;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD810
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/")]
    public sealed class CancellationType {
        
        private string cancellationReasonCodeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.LSDDDComplementaryInformation350Type complementaryInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string CancellationReasonCode {
            get {
                return this.cancellationReasonCodeField;
            }
            set {
                this.cancellationReasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.LSDDDComplementaryInformation350Type ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }
}
