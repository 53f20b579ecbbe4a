/*
 * Declares an empty interface that adds no members to implementing types.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IHeaderType
    {
    }
}
