namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825 {
    using System.Collections.ObjectModel;
    using System.Linq;

    // Listy do wiązania w formularzu PL825 generatora e-AD.

    public sealed partial class BodyType {

        private ObservableCollection<object> splitDetailsEadObservableCollectionField;

        /// <summary>
        /// Elementy SubmittedDraftOfSplittingOperation.SplitDetailsEad dla listy formularza; każda zmiana listy trafia do tej tablicy.
        /// Nowe e-AD podziału dostają sekcje, które wypełnia formularz (miejsce przeznaczenia, nowy odbiorca).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> SplitDetailsEadObservableCollection {
            get {
                if (this.splitDetailsEadObservableCollectionField == null) {
                    // When SubmittedDraftOfSplittingOperation is null, the list starts empty and
                    // no parent is created until the first change.
                    this.splitDetailsEadObservableCollectionField = new ObservableCollection<object>(this.SubmittedDraftOfSplittingOperation?.SplitDetailsEad ?? new SplitDetailsEadType[0]);
                    this.splitDetailsEadObservableCollectionField.CollectionChanged += (sender, e) => {
                        // Remove and Reset events carry no NewItems, hence the empty fallback.
                        // Only newly added items get default sections, not those loaded at
                        // creation.
                        foreach (var added in (e.NewItems ?? new object[0]).OfType<SplitDetailsEadType>()) {
                            // Missing sections are created so the form can bind to their fields.
                            // Sections already set are kept.
                            added.DestinationChanged = added.DestinationChanged ?? new DestinationChangedType();
                            added.NewConsigneeTrader = added.NewConsigneeTrader ?? new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsigneeTraderType();
                        }
                        // The parent is created on the first change so the rebuilt array has
                        // somewhere to go.
                        this.SubmittedDraftOfSplittingOperation ??= new();
                        // This runs after the defaults are filled, so the stored items already
                        // carry their sections.
                        this.SubmittedDraftOfSplittingOperation.SplitDetailsEad = this.splitDetailsEadObservableCollectionField.Cast<SplitDetailsEadType>().ToArray();
                    };
                }
                return this.splitDetailsEadObservableCollectionField;
            }
        }
    }

    public sealed partial class SplitDetailsEadType {

        private ObservableCollection<object> bodyEadObservableCollectionField;

        /// <summary>
        /// Elementy BodyEad dla listy formularza; każda zmiana listy trafia do tablicy BodyEad.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> BodyEadObservableCollection => bodyEadObservableCollectionField ??= BindingCollection.Create(BodyEad, items => BodyEad = items);
    }

    public sealed partial class BodyEadType {

        private ObservableCollection<object> packageObservableCollectionField;

        /// <summary>
        /// Elementy Package dla listy formularza; każda zmiana listy trafia do tablicy Package.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> PackageObservableCollection => packageObservableCollectionField ??= BindingCollection.Create(Package, items => Package = items);
    }
}
