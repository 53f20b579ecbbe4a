using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL802
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/")]
    public sealed class BodyType
    {
        private ReminderMessageForExciseMovementType reminderMessageForExciseMovementField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReminderMessageForExciseMovementType ReminderMessageForExciseMovement
        {
            get
            {
                return this.reminderMessageForExciseMovementField;
            }
            set
            {
                this.reminderMessageForExciseMovementField = value;
            }
        }
    }
}
