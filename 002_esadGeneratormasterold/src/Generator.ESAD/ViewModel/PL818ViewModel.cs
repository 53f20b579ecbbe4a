/*
 * Document view model for PL818 forms. A PL818ProcessManager works on the shared dictionary
 * content, and the view binds to receipt lists such as the global conclusion, the
 * shortage-or-excess indicator and unsatisfactory-reason codes. It also offers product, CN, flag,
 * fuel-type and country lists, and each property builds a new collection on every read.
 */
using Common;
using Generator.Common.ViewModel;
using Logic.ESAD.ProcessManager;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.Collections.ObjectModel;

namespace Generator.ESAD.ViewModel
{
    public class PL818ViewModel : BaseDocumentViewModel
    {
        public PL818ViewModel() : base()
        {
            // This process manager comes from Logic.ESAD.ProcessManager, not from the
            // Logic.ESAD.ProcessManagers namespace that the other document view models import.
            _documentProcessManager = new PL818ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>> GlobalConclusionOfReceiptCollection => new ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>>(_dictionaryDataProvider.GetGlobalConclusionOfReceiptDictionary());

        /// <summary>
        /// IndicatorOfShortageOrExcess is exposed as string items through its EnumStringAttribute
        /// rather than as enum values.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> IndicatorOfShortageOrExcessCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<IndicatorOfShortageOrExcess, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<string>> UnsatisfactoryReasonCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetUnsatisfactoryReasonCodes());

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetESADExciseProducts());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        /// <summary>
        /// Both flag shapes are offered: enum-valued items from GetFlagDictionary, and string items
        /// built through EnumStringAttribute just below.
        /// </summary>
        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        public ObservableCollection<DictionaryItem<string>> CountryCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCountryDictionary());
    }
}
