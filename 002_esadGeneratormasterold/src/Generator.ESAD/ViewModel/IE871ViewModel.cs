/*
 * Document view model for IE871 forms: it wires an IE871ProcessManager over the shared dictionary
 * content and exposes submitter-type and excise-product choices.
 */
using Common;
using Generator.Common.ViewModel;
using Logic.ESAD.ProcessManagers;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.Collections.ObjectModel;

namespace Generator.ESAD.ViewModel
{
    public class IE871ViewModel : BaseDocumentViewModel
    {
        public IE871ViewModel() : base()
        {
            _documentProcessManager = new IE871ProcessManager(_dictContent);
        }

        /// <summary>
        /// Each read builds a new collection from the provider, so successive reads never share a
        /// list.
        /// </summary>
        public ObservableCollection<DictionaryItem<SubmitterType>> SubmitterTypeCollection => new ObservableCollection<DictionaryItem<SubmitterType>>(_dictionaryDataProvider.GetEnumDictionary<SubmitterType, Description>());

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetESADExciseProducts());
    }
}
