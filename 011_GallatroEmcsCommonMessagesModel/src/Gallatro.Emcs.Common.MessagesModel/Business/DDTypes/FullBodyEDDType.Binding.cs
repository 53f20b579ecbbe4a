/*
 * Adds a form-binding collection over FullBodyEDDType.Package that is created on first read and
 * ignored by XML.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    public partial class FullBodyEDDType
    {
        /// <summary>
        /// Filled on first read by Create, which gets a callback that assigns back to Package;
        /// reused after that.
        /// </summary>
        private ObservableCollection<object> packageObservableCollectionField;

        /// <summary>
        ///     Opakowania pozycji do wiązania w formularzu (Package).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> PackageObservableCollection => packageObservableCollectionField ??= BindingCollection.Create(Package, items => Package = items);
    }
}
