namespace Gallatro.Emcs.Common.MessagesModel.Business.IE871 {
    using System.Collections.ObjectModel;
    using System.Linq;

    // Lista do wiązania w formularzu IE871 generatora e-SAD.

    public sealed partial class ExplanationOnReasonForShortageType {

        /// <summary>
        /// Created on first read of BodyAnalysisObservableCollection and then kept; a later direct
        /// assignment to BodyAnalysis does not refresh it.
        /// </summary>
        private ObservableCollection<object> bodyAnalysisObservableCollectionField;

        /// <summary>
        /// Elementy BodyAnalysis dla listy formularza; każda zmiana listy trafia do tablicy BodyAnalysis.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> BodyAnalysisObservableCollection {
            get {
                if (this.bodyAnalysisObservableCollectionField == null) {
                    // A null BodyAnalysis starts the list empty rather than failing.
                    this.bodyAnalysisObservableCollectionField = new ObservableCollection<object>(this.BodyAnalysis ?? new BodyAnalysisType[0]);
                    // Each change rebuilds the whole array, so removing every item leaves an empty
                    // array, not null; items must be BodyAnalysisType or Cast throws.
                    this.bodyAnalysisObservableCollectionField.CollectionChanged += (sender, e) => this.BodyAnalysis = this.bodyAnalysisObservableCollectionField.Cast<BodyAnalysisType>().ToArray();
                }
                return this.bodyAnalysisObservableCollectionField;
            }
        }
    }
}
