/*
 * Document view model for PLMIPS whose only setup assigns a new PLMIPSProcessManager to the
 * inherited process manager field.
 */
using Generator.Common.ViewModel;
using Logic.EAD.ProcessManagers;

namespace Generator.EAD.ViewModel
{
    public class PLMIPSViewModel : BaseDocumentViewModel
    {
        public PLMIPSViewModel()
        {
            _documentProcessManager = new PLMIPSProcessManager();
        }
    }
}
