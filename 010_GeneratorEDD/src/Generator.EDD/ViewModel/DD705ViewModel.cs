using Logic.EDD.ProcessManagers;

namespace Generator.EDD.ViewModel
{
    public class DD705ViewModel : BaseDocumentViewModel
    {
        public DD705ViewModel()
        {
            _documentProcessManager = new DD705ProcessManager(_dictContent);
        }
    }
}
