/*
 * Adds a settable IPackage array to IBodyEad, so one item can list several packages.
 */
using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IBodyEadWithPackages : IBodyEad
    {
        IPackage[] Package { get; set; }
    }
}
