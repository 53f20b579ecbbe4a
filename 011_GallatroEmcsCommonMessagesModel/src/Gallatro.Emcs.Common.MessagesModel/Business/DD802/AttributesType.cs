using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD802
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD802/2025/03/")]
    public sealed class AttributesType {
        
        private System.DateTime dateAndTimeOfIssuanceOfReminderField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.LSDDDComplementaryInformation350Type reminderInformationField;
        
        private System.DateTime limitDateAndTimeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ReminderMessageType reminderMessageTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfIssuanceOfReminder {
            get {
                return this.dateAndTimeOfIssuanceOfReminderField;
            }
            set {
                this.dateAndTimeOfIssuanceOfReminderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.LSDDDComplementaryInformation350Type ReminderInformation {
            get {
                return this.reminderInformationField;
            }
            set {
                this.reminderInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType LimitDateAndTime {
            get {
                return this.limitDateAndTimeField;
            }
            set {
                this.limitDateAndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ReminderMessageType ReminderMessageType {
            get {
                return this.reminderMessageTypeField;
            }
            set {
                this.reminderMessageTypeField = value;
            }
        }
    }
}
