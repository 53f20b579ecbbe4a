/*
 * Backs the PL818 document screen with a PL818ProcessManager and combo box lists for the receipt
 * outcome, the consignment and the place of dispatch. Every list property returns a new
 * ObservableCollection built from the dictionary provider on each read, so no list is cached or
 * shared between reads.
 */
using System.Xml.Serialization;

using Logic.EAD.ProcessManager;

using System.Collections.ObjectModel;
using Common;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;

namespace Generator.EAD.ViewModel
{
    public class PL818ViewModel : BaseDocumentViewModel
    {
        public PL818ViewModel()
        {
            _documentProcessManager = new PL818ProcessManager(_dictContent);
        }

        /// <summary>
        /// The receipt conclusion list holds GlobalConclusionOfReceipt values, while the shortage
        /// or excess indicator below is string-keyed.
        /// </summary>
        public ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>> GlobalConclusionOfReceiptCollection => new ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>>(_dictionaryDataProvider.GetGlobalConclusionOfReceiptDictionary());

        /// <summary>
        /// This reads the IndicatorOfShortageOrExcess enum through GetStringEnumDictionary with
        /// EnumStringAttribute, so items are strings rather than enum values.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> IndicatorOfShortageOrExcessCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<IndicatorOfShortageOrExcess, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<string>> UnsatisfactoryReasonCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetUnsatisfactoryReasonCodes());

        #region SingleRecipientConsignment

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEADExciseProducts());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        /// <summary>
        /// The Flag list is exposed in two forms: this one holds Flag values, and
        /// OptionalFlagValuesCollection below holds strings from EnumStringAttribute.
        /// </summary>
        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        /// <summary>
        /// Fuel types are string-keyed through the Description attribute, matching the PL814 and
        /// PL815 lists of the same name.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        #endregion SingleRecipientConsignment


        #region OriginalPlaceOfDispatch

        /// <summary>
        /// The country list is string-keyed and rebuilt from GetCountryDictionary on every read.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> CountryCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCountryDictionary());

        #endregion OriginalPlaceOfDispatch
    }
}
