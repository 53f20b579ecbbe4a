namespace Gallatro.Emcs.Common.MessagesSchema.Tms
{
    /// <summary>
    /// Nagłówek komunikatu EMCS odczytywany przez <see cref="XsdValidator"/> (pola jak w DDHeaderType.HeaderType).
    /// </summary>
    public class HeaderType
    {
        public string MessageSender { get; set; }

        public string MessageRecipient { get; set; }

        public string DateOfPreparation { get; set; }

        public string TimeOfPreparation { get; set; }

        public string MessageIdentifier { get; set; }

        public string CorrelationIdentifier { get; set; }
    }
}
