/*
 * Exposes ConsigneeTraders of the accepted or rejected receipt report as an observable collection
 * built on first read. Its edits rewrite the array, which becomes null once empty.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818B
{
    public sealed partial class AcceptedOrRejectedReportOfReceiptType
    {
        /// <summary>
        /// Created on first read and reused afterwards. When there are no traders, it starts as an
        /// empty collection.
        /// </summary>
        private ObservableCollection<object> consigneeTradersObservableCollectionField;

        /// <summary>
        ///     Odbiorcy do wiązania w formularzu (ConsigneeTraders).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> ConsigneeTradersObservableCollection => consigneeTradersObservableCollectionField ??= BindingCollection.Create(ConsigneeTraders, items => ConsigneeTraders = items);
    }
}
