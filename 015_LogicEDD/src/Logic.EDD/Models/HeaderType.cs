using Logic.Models;

namespace Logic.EDD.Models
{
    /// <summary>
    /// Nagłówek komunikatu e-DD dla formularzy: nakładka na nagłówek modelu komunikatu (DDHeaderType.HeaderType).
    /// </summary>
    public class HeaderType : BaseHeaderType
    {
        public HeaderType(Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType header)
        {
            Header = header;
        }

        /// <summary>
        /// Nagłówek w modelu komunikatu.
        /// </summary>
        public Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType Header { get; }

        public override string MessageSender
        {
            get => Header.MessageSender;
            set => Header.MessageSender = value;
        }
    }
}
