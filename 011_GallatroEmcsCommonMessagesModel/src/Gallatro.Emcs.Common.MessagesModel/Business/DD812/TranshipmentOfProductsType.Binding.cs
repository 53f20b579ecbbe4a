/*
 * Wraps the TransportDetails array in an observable collection for form binding, built on first
 * read. Each add, remove or replace rewrites the array, and removing the last item sets it to
 * null.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD812
{
    public sealed partial class TranshipmentOfProductsType
    {
        /// <summary>
        /// Built on first read from TransportDetails as it is at that moment. Later direct
        /// assignments to TransportDetails do not refresh it.
        /// </summary>
        private ObservableCollection<object> transportDetailsObservableCollectionField;

        /// <summary>
        ///     Dane transportu do wiązania w formularzu (TransportDetails).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> TransportDetailsObservableCollection => transportDetailsObservableCollectionField ??= BindingCollection.Create(TransportDetails, items => TransportDetails = items);
    }
}
