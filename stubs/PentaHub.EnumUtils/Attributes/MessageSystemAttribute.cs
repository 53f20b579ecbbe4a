// Stand-in for PentaHub.EnumUtils.Attributes.MessageSystemAttribute of the PentaHub.EnumUtils library
// (outside code that no package registry serves): the message system(s) of an enum member. The callers pass
// Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType, which this library cannot reference,
// so the value is taken as the enum constant itself.
using System;

namespace PentaHub.EnumUtils.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MessageSystemAttribute : Attribute
    {
        public MessageSystemAttribute(object system)
        {
            System = (Enum)system;
        }

        public Enum System { get; }
    }
}
