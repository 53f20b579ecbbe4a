/*
 * Document view model used by ReadOnlyPageViewModel for DDMIPS; it only supplies the DDMIPS
 * process manager.
 */
namespace Generator.EDD.ViewModel
{
    using Logic.EDD.ProcessManagers;

    public class DDMIPSViewModel : BaseDocumentViewModel
    {

        public DDMIPSViewModel()
        {
            _documentProcessManager = new DDMIPSProcessManager();
        }
    }
}
