/*
 * Lets transport details expose both complementary and seal information through the same
 * IComplementaryInformation type.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface ITransportDetailsType
    {
        IComplementaryInformation ComplementaryInformation { get; set; }
        IComplementaryInformation SealInformation { get; set; }
    }
}
