using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE803
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE803:V3.13")]
    public sealed class ExciseNotificationType 
    {
        private NotificationType notificationTypeField;
        private System.DateTime notificationDateAndTimeField;
        private string administrativeReferenceCodeField;
        private string sequenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NotificationType NotificationType {
            get => this.notificationTypeField;
            set => this.notificationTypeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DateTimeType NotificationDateAndTime {
            get => (DateTimeType)this.notificationDateAndTimeField;
            set => this.notificationDateAndTimeField = (System.DateTime)value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string AdministrativeReferenceCode {
            get => this.administrativeReferenceCodeField;
            set => this.administrativeReferenceCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string SequenceNumber {
            get => this.sequenceNumberField;
            set => this.sequenceNumberField = value;
        }
    }
}
