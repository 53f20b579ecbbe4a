/*
 * Gives the DD817 view a DD817ProcessManager over the inherited dictionary content and one list of
 * Flag values. The list is rebuilt as a new ObservableCollection from the provider on every read.
 */
using Common;
using Generator.Common;
using Generator.Common.Viewmodel.Validators;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.Models;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD817ViewModel : BaseDocumentViewModel
    {
        public DD817ViewModel()
        {
            _documentProcessManager = new DD817ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());
    }
}
