/*
 * Bundles the inputs of one validation run: the XML message and an optional related message with
 * their types, the source and destination directions, and a single document.
 */
using System.Xml;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Context
{
    public class ValidationContext
    {
        public ValidationContext()
        {
            ValidateWithRelatedMessageAndMovement = true;
        }

        public XmlDocument Message { get; set; }

        public MessageType MessageType { get; set; }

        public XmlDocument RelatedMessage { get; set; }

        public MessageType RelatedMessageType { get; set; }

        /// <summary>
        /// Typed views over Document: setting DeliveryDocument replaces any Movement, after which
        /// this getter returns null because the as-cast fails.
        /// </summary>
        public Movement Movement
        {
            get => Document as Movement;
            set => Document = value;
        }

        public DeliveryDocument DeliveryDocument
        {
            get => Document as DeliveryDocument;
            set => Document = value;
        }

        public IDocument Document { get; set; }

        public MessageDirection MessageSource { get; set; }

        public MessageDirection MessageDestination { get; set; }
        public bool ValidateWithRelatedMessageAndMovement { get; set; }
    }
}
