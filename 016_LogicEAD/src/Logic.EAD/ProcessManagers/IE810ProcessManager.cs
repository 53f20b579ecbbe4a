/*
 * Handles IE810 messages under DocumentType.PL810. A new document gets a fresh header and a
 * cancellation body whose attributes, excise movement and cancellation sections are already
 * created as empty objects for the form to fill.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE810.
	/// </summary>
	public class IE810ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE810.IE810Type>
	{
		/// <summary>
		/// The dictionary bytes are only passed on to the base class.
		/// </summary>
		public IE810ProcessManager(byte[] dictContent)
			: base(DocumentType.PL810, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.IE810.IE810Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.IE810.IE810Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.IE810.BodyType { CancellationOfEAD = new Gallatro.Emcs.Common.MessagesModel.Business.IE810.CancellationOfEADType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.IE810.AttributesType(), ExciseMovementEad = new Gallatro.Emcs.Common.MessagesModel.Business.IE810.ExciseMovementEadType(), Cancellation = new Gallatro.Emcs.Common.MessagesModel.Business.IE810.CancellationType() } },
			};
		}
	}
}
