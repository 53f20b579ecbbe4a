/*
 * Backs the PL817 document screen with a PL817ProcessManager and a Flag enum list. The list is
 * copied from the dictionary provider each time the property is read.
 */
using System.Collections.ObjectModel;

using Common;

using Logic.EAD.ProcessManagers;
using Logic.Interfaces;
using Logic.Models;


namespace Generator.EAD.ViewModel
{
    public class PL817ViewModel : BaseDocumentViewModel
    {
        public PL817ViewModel()
        {
            _documentProcessManager = new PL817ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary()); //enum
    }
}
