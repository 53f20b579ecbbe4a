/*
 * Matches IAkc4AttachmentTaxWarehouse and adds a consumerNo string; oneTimeSpecified marks whether
 * the bool oneTime is present.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces {
    public interface IAkc4AttachmentWarehouse {
        string operatorNo { get; set; }
        string userNo { get; set; }
        string address { get; set; }
        string consumerNo { get; set; }
        bool oneTime { get; set; }
        bool oneTimeSpecified { get; set; }
    }
}
