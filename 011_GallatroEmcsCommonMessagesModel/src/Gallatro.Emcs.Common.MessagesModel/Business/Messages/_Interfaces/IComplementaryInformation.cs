/*
 * A text Value paired with its language; IBodyEad uses it for descriptions.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IComplementaryInformation
    {
        string language { get; set; }
        string Value { get; set; }
    }
}
