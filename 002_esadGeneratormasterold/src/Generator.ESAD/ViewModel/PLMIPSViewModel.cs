/*
 * Document view model backed by a PLMIPSProcessManager, which, unlike the others, receives no
 * dictionary content.
 */
using Generator.Common.ViewModel;
using Logic.ESAD.ProcessManagers;

namespace Generator.ESAD.ViewModel
{
    public class PLMIPSViewModel : BaseDocumentViewModel
    {
        public PLMIPSViewModel() : base()
        {
            _documentProcessManager = new PLMIPSProcessManager();
        }
    }
}
