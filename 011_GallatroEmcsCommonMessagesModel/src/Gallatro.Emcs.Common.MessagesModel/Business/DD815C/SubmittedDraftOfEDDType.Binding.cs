/*
 * Gives the DD815C submitted draft a form-binding collection over BodyEDD that is built on first
 * read and kept out of XML.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815C
{
    public sealed partial class SubmittedDraftOfEDDType
    {
        /// <summary>
        /// Built by ??= on first read and reused after that. Replacing BodyEDD directly later
        /// leaves this cached collection as it was.
        /// </summary>
        private ObservableCollection<object> bodyEDDObservableCollectionField;

        /// <summary>
        ///     Pozycje towarowe do wiązania w formularzu (BodyEDD).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> BodyEDDObservableCollection => bodyEDDObservableCollectionField ??= BindingCollection.Create(BodyEDD, items => BodyEDD = items);
    }
}
