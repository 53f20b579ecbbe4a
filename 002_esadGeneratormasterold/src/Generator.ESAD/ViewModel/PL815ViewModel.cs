/*
 * Document view model for PL815 forms. It attaches a PL815ProcessManager to the shared dictionary
 * content and exposes the option lists the form's pickers bind to, covering excise products, CN
 * codes, packaging, transport, guarantees, wine data and countries. Most lists come straight from
 * the dictionary provider, while submission and movement-code choices go through fixed
 * allow-lists. Every property is an expression body, so each read builds a new collection and
 * edits to a returned collection are not kept.
 */
using Common;
using Generator.Common.ViewModel;
using Logic.ESAD.Models;
using Logic.ESAD.ProcessManagers;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Generator.ESAD.ViewModel
{
    public class PL815ViewModel : BaseDocumentViewModel
    {
        /// <summary>
        /// Holds the single value FromElectronicPlatform and is the list handed to
        /// GetFilteredValues for the submission-type picker.
        /// </summary>
        private readonly List<SubmissionType> allowedSubmissionTypes = new List<SubmissionType>() { SubmissionType.FromElectronicPlatform };
        /// <summary>
        /// Likewise for movement codes: only Split is handed to GetFilteredValues.
        /// </summary>
        private readonly List<MovementCodeType> allowedMovementTypes = new List<MovementCodeType>() { MovementCodeType.Split };

        public PL815ViewModel() : base()
        {
            // _dictContent and _dictionaryDataProvider come from the base constructor, which runs
            // before this assignment.
            _documentProcessManager = new PL815ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetESADExciseProducts());

        public ObservableCollection<DictionaryItem<OriginTypeCode>> OriginTypeCodeCollection => new ObservableCollection<DictionaryItem<OriginTypeCode>>(_dictionaryDataProvider.GetOriginTypeCodes());

        /// <summary>
        /// Unlike the neighbouring lists, this one is not copied from the provider;
        /// GetFilteredValues builds it from allowedSubmissionTypes.
        /// </summary>
        public ObservableCollection<DictionaryItem<SubmissionType>> SubmissionTypeCollection => GetFilteredValues(allowedSubmissionTypes);

        public ObservableCollection<DictionaryItem<MovementCodeType>> MovementCodeTypeCollection => GetFilteredValues(allowedMovementTypes);

        public ObservableCollection<DictionaryItem<DestinationTypeCode>> DestinationTypeCodeCollection => new ObservableCollection<DictionaryItem<DestinationTypeCode>>(_dictionaryDataProvider.GetDestinationTypeCodes());

        public ObservableCollection<DictionaryItem<TransportArrangement>> TransportArrangementCollection => new ObservableCollection<DictionaryItem<TransportArrangement>>(_dictionaryDataProvider.GetEnumDictionary<TransportArrangement, Description>());

        /// <summary>
        /// Flag is offered in two shapes: this list keeps Flag enum values, while
        /// OptionalFlagValuesCollection turns the same enum into string items through
        /// EnumStringAttribute.
        /// </summary>
        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        public ObservableCollection<DictionaryItem<GuarantorTypeCode>> GuarantorTypeCodeCollection => new ObservableCollection<DictionaryItem<GuarantorTypeCode>>(_dictionaryDataProvider.GetEnumDictionary<GuarantorTypeCode, Description>());

        /// <summary>
        /// FuelTypeType is built with its Description attribute into string items rather than enum
        /// values.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        /// <summary>
        /// Transport modes, transport unit codes, CN codes and the CN-to-product correspondence are
        /// all plain string lists taken from the provider.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        /// <summary>
        /// Packaging codes stay typed as IPackagingCodeType items, as excise products stay
        /// IExciseProductType.
        /// </summary>
        public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection => new ObservableCollection<DictionaryItem<IPackagingCodeType>>(_dictionaryDataProvider.GetPackagingCodes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        public ObservableCollection<DictionaryItem<string>> NationalAdministrationCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetNationalAdministrationCodeDictionary());

        public ObservableCollection<DictionaryItem<CategoryOfWineProduct>> CategoryOfWineProductCollection => new ObservableCollection<DictionaryItem<CategoryOfWineProduct>>(_dictionaryDataProvider.GetEnumDictionary<CategoryOfWineProduct, Description>());

        public ObservableCollection<DictionaryItem<string>> CountryCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCountryDictionary());

        public ObservableCollection<DictionaryItem<string>> WineGrowingZoneCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetWineGrowingZoneDictionary());

        public ObservableCollection<DictionaryItem<string>> WineOperationCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetWineOperationDictionary());

        /// <summary>
        /// The optional document-type list comes from GetDocumentTypeNullable as string items.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> OptionalDocumentTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetDocumentTypeNullable());
    }
}
