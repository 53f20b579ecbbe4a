using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL802
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
    public sealed class AttributesType
    {
        private System.DateTime dateAndTimeOfIssuanceOfReminderField;
        private LSDReminderInformationType reminderInformationField;
        private System.DateTime limitDateAndTimeField;
        private ReminderMessageType reminderMessageTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Types.DateTimeType DateAndTimeOfIssuanceOfReminder
        {
            get
            {
                return (Types.DateTimeType)this.dateAndTimeOfIssuanceOfReminderField;
            }
            set
            {
                this.dateAndTimeOfIssuanceOfReminderField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDReminderInformationType ReminderInformation
        {
            get
            {
                return this.reminderInformationField;
            }
            set
            {
                this.reminderInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Types.DateTimeType LimitDateAndTime
        {
            get
            {
                return (Types.DateTimeType)this.limitDateAndTimeField;
            }
            set
            {
                this.limitDateAndTimeField = (System.DateTime)value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ReminderMessageType ReminderMessageType
        {
            get
            {
                return this.reminderMessageTypeField;
            }
            set
            {
                this.reminderMessageTypeField = value;
            }
        }
    }
}
