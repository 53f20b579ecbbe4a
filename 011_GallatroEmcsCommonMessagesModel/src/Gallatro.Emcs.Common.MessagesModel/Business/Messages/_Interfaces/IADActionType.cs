/*
 * An action record with an identifier, an activation DateType, a data manager and an Operation
 * typed as the TCL ModificationType.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces {
    public interface IADActionType {
        string ActionIdentifier { get; set; }
        Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType ActivationDate { get; set; }
        Gallatro.Emcs.Common.MessagesModel.Business.TCL.ModificationType Operation { get; set; }
        string ResponsibleDataManager { get; set; }
    }
}
