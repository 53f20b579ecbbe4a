/*
 * Gives DDDraftType a form-binding collection over ImportSad that is built on first read and kept
 * out of XML.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815
{
    public sealed partial class DDDraftType
    {
        /// <summary>
        /// Cache for the collection; ??= calls Create only while this is null, so later direct
        /// changes to ImportSad do not rebuild it.
        /// </summary>
        private ObservableCollection<object> importSadObservableCollectionField;

        /// <summary>
        ///     Numery SAD importu do wiązania w formularzu (ImportSad).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> ImportSadObservableCollection => importSadObservableCollectionField ??= BindingCollection.Create(ImportSad, items => ImportSad = items);
    }
}
