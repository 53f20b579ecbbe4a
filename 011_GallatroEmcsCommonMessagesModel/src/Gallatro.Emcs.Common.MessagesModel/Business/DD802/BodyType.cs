using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD802
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD802/2025/03/")]
    public sealed class BodyType {
        
        private ReminderMessageForDeliveryDocumentType reminderMessageForDeliveryDocumentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReminderMessageForDeliveryDocumentType ReminderMessageForDeliveryDocument {
            get {
                return this.reminderMessageForDeliveryDocumentField;
            }
            set {
                this.reminderMessageForDeliveryDocumentField = value;
            }
        }
    }
}
