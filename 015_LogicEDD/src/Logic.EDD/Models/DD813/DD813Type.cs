/*
 * Wraps the library DD813 message for the form and exposes its body through Body. The base type is
 * fully qualified because the wrapper shares its name.
 */
using Gallatro.Emcs.Common.MessagesModel.Business.DD813;

namespace Logic.EDD.Models.DD813
{
    /// <summary>
    /// Dokument DD813 w formularzu.
    /// </summary>
    public class DD813Type : DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD813.DD813Type>
    {
        public DD813Type(Gallatro.Emcs.Common.MessagesModel.Business.DD813.DD813Type message) : base(message)
        {
        }

        public BodyType Body => Message.Body;
    }
}
