using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DDMIPS;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Odczyt powiadomienia systemowego DDMIPS (tylko do podglądu).
    /// </summary>
    public class DDMIPSProcessManager : DocumentProcessManagerBase<DDMIPSType>
    {
        public DDMIPSProcessManager() : base(null)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DDMIPS;
    }
}
