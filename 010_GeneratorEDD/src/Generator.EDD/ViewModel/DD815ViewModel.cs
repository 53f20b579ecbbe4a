/*
 * Supplies the DD815 view with a DD815ProcessManager over the inherited dictionary content. It
 * also supplies lookup lists for excise products, document mode and closing flags, duty rates,
 * flags, guarantor types, fuel types, transport modes, packaging, transport unit and CN codes. No
 * list is filtered: each property passes the provider's whole result into a new
 * ObservableCollection, rebuilt on every read. DD815B and DD815C expose many of the same members
 * but narrow some of them.
 */
using Common;
using Generator.Common;
using Generator.Common.Viewmodel.Validators;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.Models;
using Logic.Models.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System.ComponentModel.DataAnnotations;
using Description = Gallatro.Emcs.Common.Common.Enums.Description;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD815ViewModel : BaseDocumentViewModel
    {
        public DD815ViewModel()
        {
            _documentProcessManager = new DD815ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEDDExciseProducts());

        /// <summary>
        /// This is the full DeliveryDocumentModeFlag set, labelled through EnumStringAttribute.
        /// DD815B keeps only the two pack values and DD815C only the two delivery values.
        /// </summary>
        public ObservableCollection<DictionaryItem<DeliveryDocumentModeFlag>> DeliveryDocumentModeFlagCollection => new ObservableCollection<DictionaryItem<DeliveryDocumentModeFlag>>(_dictionaryDataProvider.GetEnumDictionary<DeliveryDocumentModeFlag, EnumStringAttribute>());

        /// <summary>
        /// Description resolves through the using alias to the Gallatro enums namespace, and it
        /// supplies the labels for duty rates, guarantor types and fuel types.
        /// </summary>
        public ObservableCollection<DictionaryItem<ExciseDutyRateType>> ExciseDutyRateTypeCollection => new ObservableCollection<DictionaryItem<ExciseDutyRateType>>(_dictionaryDataProvider.GetEnumDictionary<ExciseDutyRateType, Description>());

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        /// <summary>
        /// This exposes the same Flag enum as FlagValuesCollection, but as string values, for model
        /// properties typed as string.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        /// <summary>
        /// Guarantor type codes keep their enum type, so the bound property receives a
        /// GuarantorTypeCode value.
        /// </summary>
        public ObservableCollection<DictionaryItem<GuarantorTypeCode>> GuarantorTypeCodeCollection => new ObservableCollection<DictionaryItem<GuarantorTypeCode>>(_dictionaryDataProvider.GetEnumDictionary<GuarantorTypeCode, Description>());

        /// <summary>
        /// Every closing flag the provider returns is offered, whereas DD815B keeps only
        /// wholeDocument and pack.
        /// </summary>
        public ObservableCollection<DictionaryItem<DeliveryClosingFlagType>> DeliveryClosingFlagCollection => new ObservableCollection<DictionaryItem<DeliveryClosingFlagType>>(_dictionaryDataProvider.GetDeliveryClosingFlagTypeDictionary());

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection => new ObservableCollection<DictionaryItem<IPackagingCodeType>>(_dictionaryDataProvider.GetPackagingCodes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());
    }
}
