/*
 * Backs the IE871 document screen with an IE871ProcessManager and two combo box lists. Each list
 * is rebuilt from the dictionary provider whenever its property is read.
 */
using System.Xml.Serialization;

using Logic.EAD.ProcessManagers;

using System.Collections.ObjectModel;
using Common;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;

namespace Generator.EAD.ViewModel
{
    public class IE871ViewModel : BaseDocumentViewModel
    {
        public IE871ViewModel()
        {
            _documentProcessManager = new IE871ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<SubmitterType>> SubmitterTypeCollection => new ObservableCollection<DictionaryItem<SubmitterType>>(_dictionaryDataProvider.GetEnumDictionary<SubmitterType, Description>());

        /// <summary>
        /// The items hold IExciseProductType objects rather than plain codes, so bindings work with
        /// the whole product entry.
        /// </summary>
        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEADExciseProducts());
    }
}
