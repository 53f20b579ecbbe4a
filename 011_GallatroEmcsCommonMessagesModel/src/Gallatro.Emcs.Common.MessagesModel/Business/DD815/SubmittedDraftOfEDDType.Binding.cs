/*
 * Gives SubmittedDraftOfEDDType two form-binding collections, one over BodyEDD and one over
 * TransportDetails. Each is built on first read and kept out of XML serialization by XmlIgnore.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815
{
    public sealed partial class SubmittedDraftOfEDDType
    {
        /// <summary>
        /// Holds the BodyEDD collection after its first read. Create also receives a callback that
        /// assigns items back to BodyEDD.
        /// </summary>
        private ObservableCollection<object> bodyEDDObservableCollectionField;

        /// <summary>
        ///     Pozycje towarowe do wiązania w formularzu (BodyEDD).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> BodyEDDObservableCollection => bodyEDDObservableCollectionField ??= BindingCollection.Create(BodyEDD, items => BodyEDD = items);

        /// <summary>
        /// Cached on its own, like the BodyEDD one, so reading either property never builds the
        /// other.
        /// </summary>
        private ObservableCollection<object> transportDetailsObservableCollectionField;

        /// <summary>
        ///     Dane transportu do wiązania w formularzu (TransportDetails).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> TransportDetailsObservableCollection => transportDetailsObservableCollectionField ??= BindingCollection.Create(TransportDetails, items => TransportDetails = items);
    }
}
