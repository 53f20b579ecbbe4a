/*
 * Exposes two arrays of the submitted draft, ConsigneeTraders and AdditionalDocument, as separate
 * observable collections built on first read. Each writes its own array back on change and sets it
 * to null when emptied, so XmlSerializer writes no elements for it.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815B
{
    public sealed partial class SubmittedDraftOfEDDType
    {
        /// <summary>
        /// Independent of the additional-documents collection. It is created from ConsigneeTraders
        /// on first read.
        /// </summary>
        private ObservableCollection<object> consigneeTradersObservableCollectionField;

        /// <summary>
        ///     Odbiorcy do wiązania w formularzu (ConsigneeTraders).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> ConsigneeTradersObservableCollection => consigneeTradersObservableCollectionField ??= BindingCollection.Create(ConsigneeTraders, items => ConsigneeTraders = items);

        /// <summary>
        /// Created from AdditionalDocument on first read. A null array gives an empty collection.
        /// </summary>
        private ObservableCollection<object> additionalDocumentObservableCollectionField;

        /// <summary>
        ///     Dokumenty dodatkowe do wiązania w formularzu (AdditionalDocument).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> AdditionalDocumentObservableCollection => additionalDocumentObservableCollectionField ??= BindingCollection.Create(AdditionalDocument, items => AdditionalDocument = items);
    }
}
