/*
 * Lets a draft expose its import SAD entries and optional invoice date.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IEADDraft
    {
        IImportSad[] ImportSad { get; set; }
        Types.DateType? InvoiceDate { get; set; }
    }
}
