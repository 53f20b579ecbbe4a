/*
 * Gives the form an observable view of DestinationChanged, built on first read. Every collection
 * change copies the items back into the array, or sets it to null when none remain.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813B
{
    public sealed partial class ChangeOfDestinationType
    {
        /// <summary>
        /// Stays null until the property is read. After that the same instance is returned and the
        /// array is not read again.
        /// </summary>
        private ObservableCollection<object> destinationChangedObservableCollectionField;

        /// <summary>
        ///     Nowi odbiorcy do wiązania w formularzu (DestinationChanged).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> DestinationChangedObservableCollection => destinationChangedObservableCollectionField ??= BindingCollection.Create(DestinationChanged, items => DestinationChanged = items);
    }
}
