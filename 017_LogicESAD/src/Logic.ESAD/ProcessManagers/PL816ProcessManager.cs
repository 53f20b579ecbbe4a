/*
 * Handles IE816 through a nested manager built on the e-AD base class. The e-SAD base needs an
 * e-AD manager to read, create and write the PL816 message. The outer class supplies
 * DocumentType.IE816 to the e-SAD base.
 */
using Common.ESAD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.PL816;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Dokument zabezpieczenia akcyzowego e-SAD IE816 (komunikat PL816, tylko w e-SAD). Odczyt i zapis modelu 011
	/// przez podstawę menedżerów e-AD.
	/// </summary>
	public class PL816ProcessManager : BaseProcessManager<PL816Type>
	{
		public PL816ProcessManager(byte[] dictContent)
			: base(DocumentType.IE816, new EadPL816ProcessManager(dictContent))
		{
		}

		private class EadPL816ProcessManager : Logic.EAD.ProcessManagers.BaseProcessManager<PL816Type>
		{
			/// <summary>
			/// The e-AD document type is left at its default value; the e-SAD type comes from the
			/// outer constructor.
			/// </summary>
			public EadPL816ProcessManager(byte[] dictContent)
				: base(default(Common.EAD.Enums.DocumentType), dictContent)
			{
			}

			protected override PL816Type CreateDocument()
			{
				// A new message gets non-null ExciseMovement, DestinationOffice and
				// MovementGuarantee objects, plus the header built by the e-AD base's
				// CreateHeader.
				return new PL816Type
				{
					Header = CreateHeader(),
					Body = new BodyType { InformationForMovementGuarantee = new InformationForMovementGuaranteeType { ExciseMovement = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType(), DestinationOffice = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.CustomsOfficeType(), MovementGuarantee = new MovementGuaranteeType() } },
				};
			}
		}
	}
}
