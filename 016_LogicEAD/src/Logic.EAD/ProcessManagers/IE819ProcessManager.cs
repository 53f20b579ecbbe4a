/*
 * Handles IE819 alert-or-rejection messages under DocumentType.PL819. A new document gets a fresh
 * header and a body whose attributes, excise movement and alert-or-rejection sections start as
 * empty objects.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE819.
	/// </summary>
	public class IE819ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE819.IE819Type>
	{
		public IE819ProcessManager(byte[] dictContent)
			: base(DocumentType.PL819, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content; loaded XML keeps whatever
		/// sections it contains.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.IE819.IE819Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.IE819.IE819Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.IE819.BodyType { AlertOrRejectionOfEADESAD = new Gallatro.Emcs.Common.MessagesModel.Business.IE819.AlertOrRejectionOfEADESADType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.IE819.AttributesType(), ExciseMovement = new Gallatro.Emcs.Common.MessagesModel.Business.IE819.ExciseMovementType(), AlertOrRejection = new Gallatro.Emcs.Common.MessagesModel.Business.IE819.AlertOrRejectionType() } },
			};
		}
	}
}
