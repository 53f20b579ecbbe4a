namespace Gallatro.Emcs.Common.MessagesModel.Business.PL816 {
    using System.Collections.ObjectModel;
    using System.Linq;

    // Lista do wiązania w formularzu IE816 generatora e-SAD.

    public partial class InformationForMovementGuaranteeType {

        private ObservableCollection<object> bodyEsadObservableCollectionField;

        /// <summary>
        /// Elementy BodyEsad dla listy formularza; każda zmiana listy trafia do tablicy BodyEsad.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> BodyEsadObservableCollection {
            get {
                if (this.bodyEsadObservableCollectionField == null) {
                    this.bodyEsadObservableCollectionField = new ObservableCollection<object>(this.BodyEsad ?? new BodyEsadType[0]);
                    this.bodyEsadObservableCollectionField.CollectionChanged += (sender, e) => this.BodyEsad = this.bodyEsadObservableCollectionField.Cast<BodyEsadType>().ToArray();
                }
                return this.bodyEsadObservableCollectionField;
            }
        }
    }
}
