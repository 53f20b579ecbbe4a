/*
 * A message contract with a settable version and a read-only CommonHeader.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces {
    public interface IAkc {
        string version { get; set; }

        IAkcHeader CommonHeader { get; }
    }
}
