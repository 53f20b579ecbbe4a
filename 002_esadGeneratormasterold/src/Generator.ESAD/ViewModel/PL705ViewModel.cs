/*
 * Document view model for PL705 forms, backed by a PL705ProcessManager over the shared dictionary
 * content.
 */
using Generator.Common.ViewModel;
using Logic.ESAD.ProcessManagers;

namespace Generator.ESAD.ViewModel
{
    public class PL705ViewModel : BaseDocumentViewModel
    {
        public PL705ViewModel() : base()
        {
            _documentProcessManager = new PL705ProcessManager(_dictContent);
        }
    }
}
