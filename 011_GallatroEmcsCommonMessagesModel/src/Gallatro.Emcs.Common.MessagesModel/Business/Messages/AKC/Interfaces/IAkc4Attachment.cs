/*
 * Empty marker interface; implementing it adds no members.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces {
    public interface IAkc4Attachment {
    }
}
