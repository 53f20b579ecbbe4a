/*
 * Adds form-binding collections, ignored by XML, to two PL818 types: the report's item array and
 * each item's unsatisfactory reasons. Each collection is built on first read and cached per
 * instance, independently of the other.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    public sealed partial class AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType
    {
        /// <summary>
        /// Created through Create on first read with a callback that sets
        /// BodyReportOfReceiptExport; later reads reuse it.
        /// </summary>
        private ObservableCollection<object> bodyReportOfReceiptExportObservableCollectionField;

        /// <summary>
        ///     Pozycje raportu odbioru do wiązania w formularzu (BodyReportOfReceiptExport).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> BodyReportOfReceiptExportObservableCollection => bodyReportOfReceiptExportObservableCollectionField ??= BindingCollection.Create(BodyReportOfReceiptExport, items => BodyReportOfReceiptExport = items);
    }

    public sealed partial class BodyReportOfReceiptExportType
    {
        /// <summary>
        /// Declared on the item type, so every BodyReportOfReceiptExportType instance has its own
        /// collection over its own reasons.
        /// </summary>
        private ObservableCollection<object> unsatisfactoryReasonObservableCollectionField;

        /// <summary>
        ///     Powody niezadowalającego odbioru do wiązania w formularzu (UnsatisfactoryReason).
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<object> UnsatisfactoryReasonObservableCollection => unsatisfactoryReasonObservableCollectionField ??= BindingCollection.Create(UnsatisfactoryReason, items => UnsatisfactoryReason = items);
    }
}
