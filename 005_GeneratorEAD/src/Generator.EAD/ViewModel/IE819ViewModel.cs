/*
 * Backs the IE819 document screen with an IE819ProcessManager and two combo box lists, one of Flag
 * enum items and one of string-keyed reason codes. Each list is copied into a new
 * ObservableCollection whenever its property is read.
 */
using System.Collections.ObjectModel;

using Common;

using Logic.Interfaces;
using Logic.Models.Interfaces;
using Logic.EAD.ProcessManagers;

using Logic.Models;

namespace Generator.EAD.ViewModel
{
    public class IE819ViewModel : BaseDocumentViewModel
    {
        public IE819ViewModel()
        {
            _documentProcessManager = new IE819ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary()); //enum

        public ObservableCollection<DictionaryItem<string>> AlertOrRejectionOfEadReasonCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetAlertOrRejectionOfEadReasonCodes());
    }
}
