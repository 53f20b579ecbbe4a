/*
 * Two string fields: a member state code and a certificate serial number.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IComplementConsigneeTraderType
    {
        string MemberStateCode { get; set; }
        string SerialNumberOfCertificateOfExemption { get; set; }
    }
}
