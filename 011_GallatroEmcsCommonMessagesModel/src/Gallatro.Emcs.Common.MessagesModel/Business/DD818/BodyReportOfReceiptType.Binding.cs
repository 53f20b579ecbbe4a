using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818
{
    public sealed partial class BodyReportOfReceiptType
    {
        /// <summary>
        ///     Ilość odrzucona do wiązania w formularzu (RefusedQuantity z RefusedQuantitySpecified); null - brak.
        /// </summary>
        [XmlIgnore]
        public decimal? RefusedQuantityBinding
        {
            // Null whenever RefusedQuantitySpecified is false, even if RefusedQuantity still holds
            // an earlier value.
            get => RefusedQuantitySpecified ? RefusedQuantity : (decimal?)null;
            set
            {
                // Null stores 0 and clears the flag, so the serializer leaves the element out of
                // the XML.
                RefusedQuantity = value.GetValueOrDefault();
                RefusedQuantitySpecified = value.HasValue;
            }
        }

        private ObservableCollection<object> unsatisfactoryReasonObservableCollectionField;

        /// <summary>
        ///     Powody niezadowalającego odbioru do wiązania w formularzu (UnsatisfactoryReason).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> UnsatisfactoryReasonObservableCollection => unsatisfactoryReasonObservableCollectionField ??= BindingCollection.Create(UnsatisfactoryReason, items => UnsatisfactoryReason = items);
    }
}
