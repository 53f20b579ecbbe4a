/*
 * Lets a wine product expose its other information and its wine operations array.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IWineProductType
    {
        IComplementaryInformation OtherInformation { get; set; }
        IWineOperationType[] WineOperation { get; set; }
    }
}
