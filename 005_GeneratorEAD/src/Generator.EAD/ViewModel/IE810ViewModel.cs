/*
 * Supplies the IE810 document screen with an IE810ProcessManager built from the inherited
 * _dictContent. It also offers a cancellation reason code list that is copied from the dictionary
 * provider on every read.
 */
using System.Collections.ObjectModel;

using Common;

using Logic.EAD.ProcessManagers;
using Logic.Interfaces;
using Logic.Models.Interfaces;


namespace Generator.EAD.ViewModel
{
    public class IE810ViewModel : BaseDocumentViewModel
    {
        public IE810ViewModel()
        {
            _documentProcessManager = new IE810ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<string>> CancellationReasonCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCancellationReasonCodeDictionary());
    }
}
