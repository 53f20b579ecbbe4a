/*
 * Backs the DD818 report-of-receipt form. It exposes dictionary lists for the form's pickers and
 * keeps the goods lines in step with the global conclusion of receipt. Each collection property
 * builds a new ObservableCollection from the dictionary provider on every read. The conclusion
 * setter writes into the document model and then raises change notifications for itself and
 * IsReportSatisfactory.
 */
namespace Generator.EDD.ViewModel
{
    using global::Common;
    using global::Common.EDD.Enums;
    using Logic.EDD.Models;
    using Logic.EDD.Models.DD733;
    using Logic.EDD.Models.DD818;
    using BodyReportOfReceiptType = Gallatro.Emcs.Common.MessagesModel.Business.DD818.BodyReportOfReceiptType;
    using Logic.EDD.ProcessManagers;
    using Logic.Models.Interfaces;
    using Gallatro.Emcs.Common.Common.Enums;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class DD818ViewModel : BaseDocumentViewModel
    {
        public DD818ViewModel()
        {
            // Passes the inherited _dictContent to the DD818 process manager, which becomes this
            // view model's _documentProcessManager.
            _documentProcessManager = new DD818ProcessManager(_dictContent);
        }

        /// <summary>
        /// Like the other collection properties, this creates a new instance on each get, so every
        /// read queries the dictionary provider again.
        /// </summary>
        public ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>> GlobalConclusionOfReceiptCollection
        {
            get => new ObservableCollection<DictionaryItem<GlobalConclusionOfReceipt>>(_dictionaryDataProvider.GetGlobalConclusionOfReceiptDictionary());
        }

        public ObservableCollection<DictionaryItem<string>> IndicatorOfShortageOrExcessCollection
        {
            get => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<IndicatorOfShortageOrExcess, EnumStringAttribute>());
        }

        public ObservableCollection<DictionaryItem<string>> UnsatisfactoryReasonCollection
        {
            get => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetUnsatisfactoryReasonCodes());
        }

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection
        {
            get => new ObservableCollection<DictionaryItem<IExciseProductType>>(_dictionaryDataProvider.GetEDDExciseProducts());
        }

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection
        {
            get => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCnCodes());
        }

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection
        {
            get => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());
        }

        public ObservableCollection<DictionaryItem<string>> ProductPurposeCollection
        {
            get => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetProductPurposes());
        }

        public ObservableCollection<ProductPurposeMappingType> ProductPurposeMappingCollection
        {
            get => new ObservableCollection<ProductPurposeMappingType>(_dictionaryDataProvider.GetProductPurposeMappings());
        }

        /// <summary>
        /// True for conclusions _1 and _21, the same two values for which the setter empties the
        /// goods collection.
        /// </summary>
        public bool IsReportSatisfactory
        {
            get => GlobalConclusionOfReceiptBinding == GlobalConclusionOfReceipt._1 || GlobalConclusionOfReceiptBinding == GlobalConclusionOfReceipt._21;
        }

        public GlobalConclusionOfReceipt GlobalConclusionOfReceiptBinding
        {
            // Reads through the BodyBinding path of the model, while the goods collection changes
            // in the setter go through Body.
            get => ((DD818Type)DocumentModel).BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt;
            set
            {
                ReportOfReceiptType reportOfReceipt = ((DD818Type)DocumentModel).BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding;
                // goods is taken from the same report before the new conclusion is stored; it may
                // be null.
                BodyReportOfReceiptType[] goods = ((DD818Type)DocumentModel).BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.BodyReportOfReceipt;

                reportOfReceipt.GlobalConclusionOfReceipt = value;

                // For conclusion _4, the refused quantity of every existing goods line is cleared;
                // a null goods array skips this step.
                if (reportOfReceipt.GlobalConclusionOfReceipt == GlobalConclusionOfReceipt._4 && goods != null)
                {
                    foreach (BodyReportOfReceiptType good in goods)
                    {
                        good.RefusedQuantityBinding = null;
                    }
                }

                // The two satisfactory conclusions empty the editable goods collection. Any other
                // conclusion copies the collection's current items into the BodyReportOfReceipt
                // array, so the array reflects what the form shows.
                if (reportOfReceipt.GlobalConclusionOfReceipt == GlobalConclusionOfReceipt._1 || reportOfReceipt.GlobalConclusionOfReceipt == GlobalConclusionOfReceipt._21)
                {
                    ((DD818Type)DocumentModel).Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Clear();
                }
                else
                {
                    ObservableCollection<object> dict = ((DD818Type)DocumentModel).Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection;
                    // A null collection leaves the array unchanged; Cast throws if an item is not
                    // a BodyReportOfReceiptType.
                    if (dict != null)
                    {
                        ((DD818Type)DocumentModel).Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceipt = dict.Cast<BodyReportOfReceiptType>().ToArray();
                    }
                }

                // IsReportSatisfactory has no setter of its own, so it is notified here whenever
                // the conclusion changes.
                OnPropertyChanged(nameof(IsReportSatisfactory));
                OnPropertyChanged(nameof(GlobalConclusionOfReceiptBinding));
            }
        }
    }
}
