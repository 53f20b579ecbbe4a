namespace Logic.ESAD.Models.IE813
{
	/// <summary>
	/// Dokument IE813 w formularzu e-SAD, z sekcjami komunikatu modelu 011 (Body).
	/// </summary>
	public class IE813Type : DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type>
	{
		public IE813Type(Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type message)
			: base(message)
		{
		}

		public Gallatro.Emcs.Common.MessagesModel.Business.IE813.BodyType Body
		{
			get { return Message.Body; }
		}
	}
}
