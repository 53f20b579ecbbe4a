using Logic.Models;

namespace Logic.EAD.Models
{
	/// <summary>
	/// Nagłówek komunikatu e-AD: nakładka na nagłówek TMS modelu komunikatu (011), z którego czyta i do którego pisze.
	/// </summary>
	public class HeaderType : BaseHeaderType
	{
		public HeaderType(Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType header)
		{
			Header = header;
		}

		public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header { get; }

		public override string MessageSender
		{
			get { return Header?.MessageSender; }
			set { if (Header != null) Header.MessageSender = value; }
		}
	}
}
