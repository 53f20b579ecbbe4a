/*
 * Extends IMessage with a settable Header of the DDHeaderType HeaderType.
 */
using Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IDDMessage: IMessage
    {
        HeaderType Header { get; set; }
    }
}
