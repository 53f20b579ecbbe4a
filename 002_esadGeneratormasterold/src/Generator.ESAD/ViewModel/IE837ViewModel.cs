/*
 * Backs the IE837 form. The IE837 process manager is built over the PL733 content loaded by the
 * base constructor, which must run first. Three properties feed the submitter type, message role
 * and delay explanation pick lists.
 */
using System.Collections.ObjectModel;
using Common;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.ESAD.ProcessManagers;
using Logic.Models;

namespace Generator.ESAD.ViewModel
{
    /// <summary>
    /// Formularz IE837 (wyjaśnienie opóźnienia), jak w generatorze e-AD.
    /// </summary>
    public class IE837ViewModel : BaseDocumentViewModel
    {
        public IE837ViewModel() : base()
        {
            _documentProcessManager = new IE837ProcessManager(_dictContent);
        }

        /// <summary>
        /// Each read builds a new collection, so every binding gets its own copy.
        /// </summary>
        public ObservableCollection<DictionaryItem<SubmitterType>> SubmitterTypeCollection => new ObservableCollection<DictionaryItem<SubmitterType>>(_dictionaryDataProvider.GetEnumDictionary<SubmitterType, Description>());

        public ObservableCollection<DictionaryItem<MessageRoleCode>> MessageRoleCodeCollection => new ObservableCollection<DictionaryItem<MessageRoleCode>>(_dictionaryDataProvider.GetEnumDictionary<MessageRoleCode, Description>());

        public ObservableCollection<DictionaryItem<string>> DelayExplanationCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetDelayExplanationTypeDictionary());
    }
}
