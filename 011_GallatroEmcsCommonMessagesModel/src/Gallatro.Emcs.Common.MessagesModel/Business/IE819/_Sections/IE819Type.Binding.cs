/*
 * Lazily wraps the AlertOrRejectionOfEadEsadReason array in an observable list for form binding.
 * Each change to the list is written back as a fresh array. The list is built only on the first
 * read, so assigning the array later does not refresh it.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.IE819 {
    using System.Collections.ObjectModel;
    using System.Linq;

    // Listy do wiązania w formularzach generatora e-AD.

    public sealed partial class AlertOrRejectionOfEADESADType {

        /// <summary>
        /// Stays null until the property is first read. After that, every read returns this same
        /// list.
        /// </summary>
        private ObservableCollection<object> alertOrRejectionOfEadEsadReasonObservableCollectionField;

        /// <summary>
        /// Elementy AlertOrRejectionOfEadEsadReason dla listy formularza; każda zmiana listy trafia do tablicy AlertOrRejectionOfEadEsadReason.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> AlertOrRejectionOfEadEsadReasonObservableCollection {
            get {
                if (this.alertOrRejectionOfEadEsadReasonObservableCollectionField == null) {
                    // A null array starts an empty list. The array itself stays null until the
                    // list first changes.
                    this.alertOrRejectionOfEadEsadReasonObservableCollectionField = new ObservableCollection<object>(this.AlertOrRejectionOfEadEsadReason ?? new AlertOrRejectionOfEadEsadReasonType[0]);
                    // If the list holds an item of another type, Cast throws. For example, adding
                    // one reason to a list of two writes a new three-element array.
                    this.alertOrRejectionOfEadEsadReasonObservableCollectionField.CollectionChanged += (sender, e) => this.AlertOrRejectionOfEadEsadReason = this.alertOrRejectionOfEadEsadReasonObservableCollectionField.Cast<AlertOrRejectionOfEadEsadReasonType>().ToArray();
                }
                return this.alertOrRejectionOfEadEsadReasonObservableCollectionField;
            }
        }
    }
}
