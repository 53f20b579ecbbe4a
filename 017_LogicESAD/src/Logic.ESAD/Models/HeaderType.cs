namespace Logic.ESAD.Models
{
	/// <summary>
	/// Nagłówek komunikatu e-SAD: ten sam nagłówek TMS co w e-AD (nakładka na nagłówek modelu komunikatu 011).
	/// </summary>
	public class HeaderType : Logic.EAD.Models.HeaderType
	{
		public HeaderType(Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType header)
			: base(header)
		{
		}
	}
}
