/*
 * Operator, user and address strings, plus a oneTime bool whose oneTimeSpecified companion marks
 * whether it applies.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces {
    public interface IAkc4AttachmentTaxWarehouse {
        string operatorNo { get; set; }
        string userNo { get; set; }
        string address { get; set; }
        bool oneTime { get; set; }
        bool oneTimeSpecified { get; set; }
    }
}
