/*
 * Binds the receipt report items and the exemption info to form collections. BodyReportOfReceipt
 * can also take a whole new collection through its setter. The setter copies the items into the
 * array at once and keeps copying them on later changes only while that collection is still the
 * current one.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818
{
    public sealed partial class AcceptedOrRejectedReportOfReceiptType
    {
        /// <summary>
        /// Holds either the collection built on first read or the last one assigned through the
        /// setter.
        /// </summary>
        private ObservableCollection<object> bodyReportOfReceiptObservableCollection;

        /// <summary>
        ///     Pozycje raportu odbioru do wiązania w formularzu (BodyReportOfReceipt); null usuwa pozycje.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> BodyReportOfReceiptObservableCollection
        {
            // On first read, the collection starts from BodyReportOfReceipt and writes it back
            // through BindingCollection, giving null when emptied.
            get => bodyReportOfReceiptObservableCollection ??= BindingCollection.Create(BodyReportOfReceipt, items => BodyReportOfReceipt = items);
            set
            {
                // Stored before the handler is attached, so the ReferenceEquals check below treats
                // this instance as current.
                bodyReportOfReceiptObservableCollection = value;
                // Assigning null clears the items, while an empty collection gives an empty array
                // rather than null. Every element must be a BodyReportOfReceiptType, or Cast
                // throws InvalidCastException when ToArray enumerates.
                BodyReportOfReceipt = value?.Cast<BodyReportOfReceiptType>().ToArray();
                if (value != null)
                {
                    value.CollectionChanged += (sender, e) =>
                    {
                        // Once another collection is assigned, this handler stays subscribed but
                        // stops writing. Edits to a replaced collection then no longer touch the
                        // array.
                        if (ReferenceEquals(bodyReportOfReceiptObservableCollection, value))
                        {
                            BodyReportOfReceipt = value.Cast<BodyReportOfReceiptType>().ToArray();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Built on first read from BodyExciseExemptionInfo. Like the other BindingCollection
        /// properties, it writes the array back on each change and sets it to null when emptied.
        /// </summary>
        private ObservableCollection<object> bodyExciseExemptionInfoObservableCollectionField;

        /// <summary>
        ///     Zwolnienia pozycji do wiązania w formularzu (BodyExciseExemptionInfo).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> BodyExciseExemptionInfoObservableCollection => bodyExciseExemptionInfoObservableCollectionField ??= BindingCollection.Create(BodyExciseExemptionInfo, items => BodyExciseExemptionInfo = items);
    }
}
