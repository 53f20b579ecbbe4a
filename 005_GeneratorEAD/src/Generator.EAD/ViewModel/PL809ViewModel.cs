/*
 * Backs the PL809 document screen with a PL809ProcessManager and a cancellation reason code list.
 * The list is copied from the same provider method IE810 uses, each time it is read.
 */
using System.Xml.Serialization;

using Logic.EAD.ProcessManager;

using Logic.EAD.ProcessManagers;
using System.Collections.ObjectModel;
using Common;
using Logic.Interfaces;

namespace Generator.EAD.ViewModel
{
    public class PL809ViewModel : BaseDocumentViewModel
    {
        public PL809ViewModel()
        {
            _documentProcessManager = new PL809ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<string>> CancellationReasonCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCancellationReasonCodeDictionary());
    }
}
