/*
 * Supplies the DD818B view with a DD818BProcessManager over the inherited dictionary content. It
 * also supplies lookup lists for shortage or excess indicators, unsatisfactory reasons, excise
 * products, CN codes, flags, product purposes and product purpose mappings. Each property calls
 * the dictionary provider on every read and wraps the result in a new ObservableCollection, so no
 * list is cached.
 */
using Common;
using Generator.Common;
using Generator.Common.Viewmodel.Validators;
using Logic.EDD.ProcessManagers;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD818BViewModel : BaseDocumentViewModel
    {
        public DD818BViewModel()
        {
            _documentProcessManager = new DD818BProcessManager(_dictContent);
        }

        /// <summary>
        /// Indicator values are exposed as strings labelled through EnumStringAttribute, so the
        /// bound model property is a string rather than the enum.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> IndicatorOfShortageOrExcessCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<IndicatorOfShortageOrExcess, EnumStringAttribute>());
        public ObservableCollection<DictionaryItem<string>> UnsatisfactoryReasonCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetUnsatisfactoryReasonCodes());

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEDDExciseProducts());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        /// <summary>
        /// This holds the Flag enum as strings, while FlagValuesCollection below holds the enum
        /// values themselves.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        public ObservableCollection<DictionaryItem<string>> ProductPurposeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetProductPurposes());

        /// <summary>
        /// Unlike the other lists, this one holds ProductPurposeMappingType objects from the DD733
        /// model namespace directly rather than DictionaryItem wrappers.
        /// </summary>
        public ObservableCollection<Logic.EDD.Models.DD733.ProductPurposeMappingType> ProductPurposeMappingCollection => new ObservableCollection<Logic.EDD.Models.DD733.ProductPurposeMappingType>(_dictionaryDataProvider.GetProductPurposeMappings());
    }
}
