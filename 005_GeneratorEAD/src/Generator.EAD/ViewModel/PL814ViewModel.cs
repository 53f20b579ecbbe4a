/*
 * Backs the PL814 document screen. The constructor fills a private list of allowed submission
 * types and then creates the PL814ProcessManager from the inherited _dictContent. The combo box
 * properties, grouped by the document section they serve, each build a new ObservableCollection
 * from the dictionary provider when read. The one exception is SubmissionTypeCollection, which
 * goes through the inherited GetFilteredValues with the allowed list. Since nothing is cached, a
 * binding that reads a property twice gets two separate collections with the same items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Common;
using Logic.EAD.ProcessManagers;
using Logic.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Results;
using Gallatro.Emcs.Common.Common.Enums;

namespace Generator.EAD.ViewModel
{
    public class PL814ViewModel : BaseDocumentViewModel
    {
        /// <summary>
        /// Within this class, this list is only assigned in the constructor and only read by
        /// SubmissionTypeCollection. Its contents therefore stay fixed at the one entry set below
        /// for the life of the view model.
        /// </summary>
        private List<SubmissionType> allowedSubmissionTypes;

        public PL814ViewModel()
        {
            // The list holds only InitialSimplifiedDelivery. Adding an entry here is how this
            // screen changes the submission types it hands to GetFilteredValues.
            allowedSubmissionTypes = new List<SubmissionType>() {
                SubmissionType.InitialSimplifiedDelivery
            };

            _documentProcessManager = new PL814ProcessManager(_dictContent);
        }

        #region Combo box kolekcije

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEADExciseProducts());

        public ObservableCollection<DictionaryItem<OriginTypeCode>> OriginTypeCodeCollection => new ObservableCollection<DictionaryItem<OriginTypeCode>>(_dictionaryDataProvider.GetOriginTypeCodes());

        /// <summary>
        /// Unlike the other lists, this one does not call the dictionary provider directly. Its
        /// result rests entirely on the inherited GetFilteredValues and on the one-entry allowed
        /// list.
        /// </summary>
        public ObservableCollection<DictionaryItem<SubmissionType>> SubmissionTypeCollection => GetFilteredValues(allowedSubmissionTypes);


        #region Excise Movement i SimplifiedMovement

        public ObservableCollection<DictionaryItem<Logic.EAD.Models.MovementCodeType>> MovementCodeTypeCollection => new ObservableCollection<DictionaryItem<Logic.EAD.Models.MovementCodeType>>(_dictionaryDataProvider.GetEnumDictionary<Logic.EAD.Models.MovementCodeType, Description>());

        public ObservableCollection<DictionaryItem<DestinationTypeCode>> DestinationTypeCodeCollection => new ObservableCollection<DictionaryItem<DestinationTypeCode>>(_dictionaryDataProvider.GetDestinationTypeCodes());

        #endregion Excise Movement i SimplifiedMovement


        #region InformationForConsignee i InformationForConsigneeDelivery

        /// <summary>
        /// This is an enum-valued list from GetEnumDictionary, whereas IE813 and PL812 expose a
        /// string-keyed TransportArrangementCollection. The two are not interchangeable in
        /// bindings.
        /// </summary>
        public ObservableCollection<DictionaryItem<TransportArrangement>> TransportArrangementCollection => new ObservableCollection<DictionaryItem<TransportArrangement>>(_dictionaryDataProvider.GetEnumDictionary<TransportArrangement, Description>());

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary()); //enum

        /// <summary>
        /// This reads the Flag enum through GetStringEnumDictionary with EnumStringAttribute, so
        /// its items are strings. FlagValuesCollection above holds Flag values.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        #endregion InformationForConsignee i InformationForConsigneeDelivery

        
        #region Excise Transport

        /// <summary>
        /// The guarantor codes come back as enum values, while fuel types below are string-keyed
        /// through the Description attribute.
        /// </summary>
        public ObservableCollection<DictionaryItem<GuarantorTypeCode>> GuarantorTypeCodeCollection => new ObservableCollection<DictionaryItem<GuarantorTypeCode>>(_dictionaryDataProvider.GetEnumDictionary<GuarantorTypeCode, Description>());

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        #endregion Excise Transport


        #region Consignment i ConsignmentForDelivery

        /// <summary>
        /// The items are IPackagingCodeType objects, not bare codes.
        /// </summary>
        public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection => new ObservableCollection<DictionaryItem<IPackagingCodeType>>(_dictionaryDataProvider.GetPackagingCodes());

        #endregion Consignment i ConsignmentForDelivery

        
        #region ExportAttributes

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        /// <summary>
        /// This list sits beside CnCodeCollection and is served by its own provider method. Each
        /// read takes a fresh copy, like the rest.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        #endregion ExportAttributes

        
        #region AccompanyingDocument i AccompanyingDocumentCoveredByEad 

        /// <summary>
        /// The national administration codes are string-keyed items rebuilt from the provider on
        /// every read.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> NationalAdministrationCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetNationalAdministrationCodeDictionary());

        #endregion AccompanyingDocument i AccompanyingDocumentCoveredByEad

        #endregion Combo box kolekcije
    }
}
