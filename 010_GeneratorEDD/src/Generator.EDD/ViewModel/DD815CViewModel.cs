/*
 * Supplies the DD815C view with a DD815CProcessManager over the inherited dictionary content and
 * with lookup lists, several of them narrowed to fixed values. Excise products are cut to one
 * product code, document modes to two entries, and the sender and receiver trader type lists to
 * one entry each. Duty rates, flags, closing flags, fuel types, transport modes and CN codes pass
 * through whole. Each property rebuilds its ObservableCollection from a fresh provider call on
 * every read.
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
using System.Linq;
using Description = Gallatro.Emcs.Common.Common.Enums.Description;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD815CViewModel : BaseDocumentViewModel
    {
        public DD815CViewModel()
        {
            _documentProcessManager = new DD815CProcessManager(_dictContent);
        }

        /// <summary>
        /// Keeps only products whose ExciseProductCode equals "C100", using an exact ordinal string
        /// comparison. If the provider returns none, the list is empty. Each item's Value must be
        /// non-null, or reading ExciseProductCode throws.
        /// </summary>
        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEDDExciseProducts().Where(c => c.Value.ExciseProductCode == "C100"));

        /// <summary>
        /// Keeps deliveryTransMainly and deliveryPartially, which is a different pair from the two
        /// pack values that DD815BViewModel allows.
        /// </summary>
        public ObservableCollection<DictionaryItem<DeliveryDocumentModeFlag>> DeliveryDocumentModeFlagCollection => new ObservableCollection<DictionaryItem<DeliveryDocumentModeFlag>>(_dictionaryDataProvider.GetEnumDictionary<DeliveryDocumentModeFlag, EnumStringAttribute>().Where(x => x.Value == DeliveryDocumentModeFlag.deliveryTransMainly || x.Value == DeliveryDocumentModeFlag.deliveryPartially).ToList());

        public ObservableCollection<DictionaryItem<ExciseDutyRateType>> ExciseDutyRateTypeCollection => new ObservableCollection<DictionaryItem<ExciseDutyRateType>>(_dictionaryDataProvider.GetEnumDictionary<ExciseDutyRateType, Description>());

        public ObservableCollection<DictionaryItem<Flag>> FlagValuesCollection => new ObservableCollection<DictionaryItem<Flag>>(_dictionaryDataProvider.GetFlagDictionary());

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<Flag, EnumStringAttribute>());

        /// <summary>
        /// Unlike in DD815BViewModel, the closing flag list is not filtered here.
        /// </summary>
        public ObservableCollection<DictionaryItem<DeliveryClosingFlagType>> DeliveryClosingFlagCollection => new ObservableCollection<DictionaryItem<DeliveryClosingFlagType>>(_dictionaryDataProvider.GetDeliveryClosingFlagTypeDictionary());

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<FuelTypeType, Description>());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());

        /// <summary>
        /// The sender list holds only exportSenderCode items, and the receiver list below holds
        /// only exportReceiveClassCode items. Both come from the same nullable trader-type
        /// dictionary, so a provider item with a null Value matches neither.
        /// </summary>
        public ObservableCollection<DictionaryItem<DeliveryTraderTypeType?>> SenderDeliveryTraderTypeCollection => new ObservableCollection<DictionaryItem<DeliveryTraderTypeType?>>(_dictionaryDataProvider.GetDeliveryTraderTypeDictionary().Where(c => c.Value == DeliveryTraderTypeType.exportSenderCode).ToList());

        public ObservableCollection<DictionaryItem<DeliveryTraderTypeType?>> ReceiverDeliveryTraderTypeCollection => new ObservableCollection<DictionaryItem<DeliveryTraderTypeType?>>(_dictionaryDataProvider.GetDeliveryTraderTypeDictionary().Where(c => c.Value == DeliveryTraderTypeType.exportReceiveClassCode).ToList());
    }
}
