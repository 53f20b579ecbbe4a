/*
 * Builds new PL818 report-of-receipt messages for the shared e-AD base manager, which gets the
 * document type and the dictionary content from the constructor and calls CreateDocument for a
 * blank message.
 */
using Common.EAD.Enums;
using Logic.EAD.ProcessManagers;

namespace Logic.EAD.ProcessManager
{
	/// <summary>
	/// Komunikat PL818.
	/// </summary>
	public class PL818ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL818.PL818Type>
	{
		/// <summary>
		/// dictContent goes to the base unchanged; this class does not read it.
		/// </summary>
		public PL818ProcessManager(byte[] dictContent)
			: base(DocumentType.PL818, dictContent)
		{
		}

		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL818.PL818Type CreateDocument()
		{
			// The header comes from the base's CreateHeader, and each body section is created
			// empty rather than left null, so a new document already has its attributes,
			// consignee, excise movement and receipt report objects.
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL818.PL818Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL818.BodyType { AcceptedOrRejectedReportOfReceiptExportWithGuarantee = new Gallatro.Emcs.Common.MessagesModel.Business.PL818.AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.PL818.AttributesType(), ConsigneeTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsigneeTraderType(), ExciseMovement = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType(), ReportOfReceiptExport = new Gallatro.Emcs.Common.MessagesModel.Business.PL818.ReportOfReceiptExportType() } },
			};
		}
	}
}
