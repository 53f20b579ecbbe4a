/*
 * Document view model for PL817 forms, using a PL817ProcessManager and exposing only Flag choices,
 * which are rebuilt from the provider on each read.
 */
using Common;
using Generator.Common.ViewModel;
using Logic.ESAD.ProcessManagers;
using Logic.Models;
using System.Collections.ObjectModel;

namespace Generator.ESAD.ViewModel
{
    public class PL817ViewModel : BaseDocumentViewModel
    {
        public PL817ViewModel() : base()
        {
            _documentProcessManager = new PL817ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());
    }
}
