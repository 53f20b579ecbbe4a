/*
 * Lets a package expose its seal information as an IComplementaryInformation.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IPackage
    {
        IComplementaryInformation SealInformation { get; set; }
    }
}
