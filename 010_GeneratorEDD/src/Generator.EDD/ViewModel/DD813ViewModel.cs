/*
 * Supplies a DD813 view with a DD813ProcessManager built over the inherited dictionary content,
 * with three lookup lists, and with a save step that adjusts the model first. Each list property
 * calls the dictionary provider on every read and wraps the result in a new ObservableCollection,
 * so edits to a returned collection are not kept.
 */
using Common;
using Generator.Common;
using Generator.Common.Viewmodel.Validators;
using Logic.EDD.Models;
using Logic.EDD.Models.DD813;
using Logic.EDD.ProcessManagers;
using Logic.Results;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD813ViewModel : BaseDocumentViewModel
    {
        public DD813ViewModel()
        {
            _documentProcessManager = new DD813ProcessManager(_dictContent);
        }

        public override Task<DocumentSavingResult> SaveContent(string xmlFileName)
        {
            // SequenceNumber under ChangeOfDestination, UpdateEDD and DocumentReference is cleared
            // only when three things hold: the header has a non-blank MessageSender, that sender
            // does not start with "NDEA", and the model is a DD813Type. For example, sender "XY01"
            // clears it, while a blank sender or one beginning with that prefix leaves it as is.
            // The null-conditional chain skips the step when any level is missing.
            if (!string.IsNullOrWhiteSpace(DocumentModel?.Header?.MessageSender) && !((Logic.Models.BaseHeaderType)DocumentModel.Header).MessageSender.StartsWith("NDEA"))
                if (DocumentModel is Logic.EDD.Models.DD813.DD813Type document)
                    if (document.Body?.ChangeOfDestination?.UpdateEDD?.DocumentReference?.SequenceNumber != null)
                        document.Body.ChangeOfDestination.UpdateEDD.DocumentReference.SequenceNumber = null;

            // The adjustment runs before the base save, so the base save sees the cleared value.
            return base.SaveContent(xmlFileName);
        }

        public ObservableCollection<DictionaryItem<DeliveryClosingFlagType>> DeliveryClosingFlagCollection => new ObservableCollection<DictionaryItem<DeliveryClosingFlagType>>(_dictionaryDataProvider.GetDeliveryClosingFlagTypeDictionary());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());
    }
}
