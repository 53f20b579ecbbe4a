/*
 * The header that IAkc exposes, holding settable identifier and period strings.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces {
    public interface IAkcHeader {
        string identifier { get; set; }
        string period { get; set; }
    }
}
