/*
 * Adds list views over array properties of the PL815 draft so a form can bind to them. Each view
 * is built on first read as an ObservableCollection copied from the array, or empty if the array
 * is null, and is then cached in a private field. Every later change to the list rebuilds the
 * array from it. Assigning the array directly after that first read does not update the cached
 * list.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Collections.ObjectModel;
    using System.Linq;

    // Listy do wiązania w formularzach generatora e-AD.

    public sealed partial class SubmittedDraftOfEADESADType {

        /// <summary>
        /// The field is private, so XmlSerializer ignores it; null means the view has not been
        /// built yet.
        /// </summary>
        private ObservableCollection<object> bodyEadEsadObservableCollectionField;

        /// <summary>
        /// Elementy BodyEadEsad dla listy formularza; każda zmiana listy trafia do tablicy BodyEadEsad.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> BodyEadEsadObservableCollection {
            get {
                if (this.bodyEadEsadObservableCollectionField == null) {
                    this.bodyEadEsadObservableCollectionField = new ObservableCollection<object>(this.BodyEadEsad ?? new FullBodyEadEsadType[0]);
                    // The cast runs on every change. Adding an object of another type throws
                    // InvalidCastException, and the array keeps its old value. Example: a two-item
                    // array plus one Add becomes a new three-item array, and removing every item
                    // leaves an empty array, not null.
                    this.bodyEadEsadObservableCollectionField.CollectionChanged += (sender, e) => this.BodyEadEsad = this.bodyEadEsadObservableCollectionField.Cast<FullBodyEadEsadType>().ToArray();
                }
                return this.bodyEadEsadObservableCollectionField;
            }
        }
    }

    public sealed partial class MovementGuaranteeType {

        private ObservableCollection<object> guarantorTraderObservableCollectionField;

        /// <summary>
        /// Elementy GuarantorTrader dla listy formularza; każda zmiana listy trafia do tablicy GuarantorTrader.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> GuarantorTraderObservableCollection {
            get {
                if (this.guarantorTraderObservableCollectionField == null) {
                    this.guarantorTraderObservableCollectionField = new ObservableCollection<object>(this.GuarantorTrader ?? new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.GuarantorTraderType[0]);
                    this.guarantorTraderObservableCollectionField.CollectionChanged += (sender, e) => this.GuarantorTrader = this.guarantorTraderObservableCollectionField.Cast<Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.GuarantorTraderType>().ToArray();
                }
                return this.guarantorTraderObservableCollectionField;
            }
        }
    }
}
