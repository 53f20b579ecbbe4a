/*
 * Document view model for PL816 forms: it runs on a PL816ProcessManager over the shared dictionary
 * content and offers part of the PL815 option set, namely excise products, optional flags,
 * guarantor types, fuel types, CN codes and the CN-to-product correspondence.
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
    public class PL816ViewModel : BaseDocumentViewModel
    {
        public PL816ViewModel() : base()
        {
            _documentProcessManager = new PL816ProcessManager(_dictContent);
        }

        /// <summary>
        /// Each list is rebuilt from the dictionary provider on every read, so the view gets a
        /// fresh collection each time it binds.
        /// </summary>
        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetESADExciseProducts());

        /// <summary>
        /// Flags appear only in string form here, through EnumStringAttribute; there is no
        /// enum-valued flag list as in PL815.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<GuarantorTypeCode>> GuarantorTypeCodeCollection => new ObservableCollection<DictionaryItem<GuarantorTypeCode>>(_dictionaryDataProvider.GetEnumDictionary<GuarantorTypeCode, Description>());

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());
    }
}
