/*
 * Binds the PL705 document screen to a PL705ProcessManager built from the inherited _dictContent.
 * It adds no lists of its own.
 */
using System.Xml.Serialization;

using Logic.EAD.ProcessManager;

using Logic.EAD.ProcessManagers;

namespace Generator.EAD.ViewModel
{
    public class PL705ViewModel : BaseDocumentViewModel
    {
        public PL705ViewModel()
        {
            _documentProcessManager = new PL705ProcessManager(_dictContent);
        }
    }
}
