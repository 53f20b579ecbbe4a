/*
 * Backs the IE819 form. The constructor installs the IE819 process manager over the base class's
 * PL733 content, and two properties supply the form's flag and reason-code pick lists.
 */
using System.Collections.ObjectModel;
using Common;
using Logic.ESAD.ProcessManagers;
using Logic.Models;

namespace Generator.ESAD.ViewModel
{
    /// <summary>
    /// Formularz IE819 (alert lub odrzucenie e-SAD), jak w generatorze e-AD.
    /// </summary>
    public class IE819ViewModel : BaseDocumentViewModel
    {
        public IE819ViewModel() : base()
        {
            _documentProcessManager = new IE819ProcessManager(_dictContent);
        }

        /// <summary>
        /// A new collection is built on each read of these properties.
        /// </summary>
        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> AlertOrRejectionOfEadReasonCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetAlertOrRejectionOfEadReasonCodes());
    }
}
