/*
 * Handles IE871 shortage-explanation messages under DocumentType.PL871. A new document gets a
 * fresh header and a body whose attributes, excise movement and analysis sections start as empty
 * objects.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE871.
	/// </summary>
	public class IE871ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE871.IE871Type>
	{
		public IE871ProcessManager(byte[] dictContent)
			: base(DocumentType.PL871, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content; loaded XML keeps its own
		/// sections.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.IE871.IE871Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.IE871.IE871Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.IE871.BodyType { ExplanationOnReasonForShortage = new Gallatro.Emcs.Common.MessagesModel.Business.IE871.ExplanationOnReasonForShortageType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.IE871.AttributesType(), ExciseMovementEad = new Gallatro.Emcs.Common.MessagesModel.Business.IE871.ExciseMovementType(), Analysis = new Gallatro.Emcs.Common.MessagesModel.Business.IE871.AnalysisType() } },
			};
		}
	}
}
