/*
 * Handles IE837 delay-explanation messages under DocumentType.PL837. A new document gets a fresh
 * header and only two empty sections, attributes and excise movement.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE837.
	/// </summary>
	public class IE837ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE837.IE837Type>
	{
		public IE837ProcessManager(byte[] dictContent)
			: base(DocumentType.PL837, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content; loaded XML keeps its own
		/// sections.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.IE837.IE837Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.IE837.IE837Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.IE837.BodyType { ExplanationOnDelayForDelivery = new Gallatro.Emcs.Common.MessagesModel.Business.IE837.ExplanationOnDelayForDeliveryType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.IE837.AttributesType(), ExciseMovementEad = new Gallatro.Emcs.Common.MessagesModel.Business.IE837.ExciseMovementType() } },
			};
		}
	}
}
