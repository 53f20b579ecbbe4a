using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD803
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD803/2025/03/")]
    public sealed class DeliveryNotificationType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.NotificationType notificationTypeField;

        private System.DateTime notificationDateAndTimeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType documentReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.NotificationType NotificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType NotificationDateAndTime {
            get {
                return this.notificationDateAndTimeField;
            }
            set {
                this.notificationDateAndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
    }
}
