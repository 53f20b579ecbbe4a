/*
 * Wraps the library DD801B message as a print-only model. The base type is fully qualified because
 * the wrapper reuses the library type's name.
 */
using Gallatro.Emcs.Common.MessagesModel.Business.DD801B;

namespace Logic.EDD.Models.DD801B
{
    /// <summary>
    /// Zbiorczy dokument DD801B (tylko wydruk).
    /// </summary>
    public class DD801BType : DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD801B.DD801BType>
    {
        public DD801BType(Gallatro.Emcs.Common.MessagesModel.Business.DD801B.DD801BType message) : base(message)
        {
        }

        public BodyType Body => Message.Body;
    }
}
