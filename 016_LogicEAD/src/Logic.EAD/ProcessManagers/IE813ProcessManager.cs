/*
 * Handles IE813 change-of-destination messages under DocumentType.PL813. A new document gets a
 * header plus empty attributes, update and destination-changed sections. This manager also
 * overrides CreateModel, wrapping the message in Models.IE813.IE813Type instead of the generic
 * DocumentModel.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.Models.Interfaces;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE813.
	/// </summary>
	public class IE813ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type>
	{
		public IE813ProcessManager(byte[] dictContent)
			: base(DocumentType.PL813, dictContent)
		{
		}

		protected override Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.IE813.BodyType { ChangeOfDestination = new Gallatro.Emcs.Common.MessagesModel.Business.IE813.ChangeOfDestinationType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.IE813.AttributesType(), UpdateEadEsad = new Gallatro.Emcs.Common.MessagesModel.Business.IE813.UpdateEadEsadType(), DestinationChanged = new Gallatro.Emcs.Common.MessagesModel.Business.IE813.DestinationChangedType() } },
			};
		}

		/// <summary>
		/// Both new and loaded messages pass through here, because GetInitialData calls CreateModel
		/// on either path.
		/// </summary>
		protected override IDocumentModel<HeaderType> CreateModel(Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type message)
		{
			return new Models.IE813.IE813Type(message);
		}
	}
}
