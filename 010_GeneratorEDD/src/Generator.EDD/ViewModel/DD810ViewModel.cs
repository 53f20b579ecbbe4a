/*
 * DD810 form: base setup plus a DD810ProcessManager built on the shared dictionary content.
 */
using Logic.EDD.ProcessManagers;

namespace Generator.EDD.ViewModel
{
    public class DD810ViewModel : BaseDocumentViewModel
    {
        public DD810ViewModel()
        {
            _documentProcessManager = new DD810ProcessManager(_dictContent);
        }
    }
}
