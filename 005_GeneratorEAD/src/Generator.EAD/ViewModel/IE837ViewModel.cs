/*
 * Backs the IE837 document screen with an IE837ProcessManager and three combo box lists. Every
 * read of a list property builds a new collection, so edits to a returned collection are not kept.
 */
using System.Collections.ObjectModel;

using Common;

using Logic.EAD.ProcessManagers;
using Logic.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;

using Gallatro.Emcs.Common.Common.Enums;


namespace Generator.EAD.ViewModel
{
    public class IE837ViewModel : BaseDocumentViewModel
    {
        public IE837ViewModel()
        {
            _documentProcessManager = new IE837ProcessManager(_dictContent);
        }

        /// <summary>
        /// Both enum lists call GetEnumDictionary with the Description attribute, so their items
        /// hold enum values. DelayExplanationCollection instead holds string-keyed items from its
        /// own dictionary method.
        /// </summary>
        public ObservableCollection<DictionaryItem<SubmitterType>> SubmitterTypeCollection => new ObservableCollection<DictionaryItem<SubmitterType>>(_dictionaryDataProvider.GetEnumDictionary<SubmitterType, Description>());

        public ObservableCollection<DictionaryItem<MessageRoleCode>> MessageRoleCodeCollection => new ObservableCollection<DictionaryItem<MessageRoleCode>>(_dictionaryDataProvider.GetEnumDictionary<MessageRoleCode, Description>());

        public ObservableCollection<DictionaryItem<string>> DelayExplanationCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetDelayExplanationTypeDictionary());
    }
}
