#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD829 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD829/2025/03/")]
    public sealed class BodyType {
        
        private NotificationOfAcceptedExportType notificationOfAcceptedExportField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NotificationOfAcceptedExportType NotificationOfAcceptedExport {
            get {
                return this.notificationOfAcceptedExportField;
            }
            set {
                this.notificationOfAcceptedExportField = value;
            }
        }
    }
}

#pragma warning restore 1591
