/*
 * Backs the IE813 form of the e-SAD generator. The constructor installs the IE813 process manager
 * over the PL733 content that the base constructor loaded first. The collection properties feed
 * the form's pick lists from the base class's dictionary provider. Before saving, the update's
 * sequence number is cleared for senders that do not start with NDEA.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Common;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.ESAD.Models.IE813;
using Logic.ESAD.ProcessManagers;
using Logic.Models;
using Logic.Results;

namespace Generator.ESAD.ViewModel
{
    /// <summary>
    /// Formularz IE813 (zmiana miejsca przeznaczenia), jak w generatorze e-AD.
    /// </summary>
    public class IE813ViewModel : BaseDocumentViewModel
    {
        public IE813ViewModel() : base()
        {
            _documentProcessManager = new IE813ProcessManager(_dictContent);
        }

        public override Task<DocumentSavingResult> SaveContent(string xmlFileName)
        {
            // A blank sender, or one starting with NDEA, leaves the document as it is. For sender
            // 'PL123' with a sequence number set, the number is set to null on the model itself
            // before base.SaveContent writes it.
            if (!string.IsNullOrWhiteSpace(DocumentModel?.Header?.MessageSender) && !DocumentModel.Header.MessageSender.StartsWith("NDEA"))
            {
                if (DocumentModel is IE813Type ieDoc)
                {
                    if (ieDoc.Body?.ChangeOfDestination?.UpdateEadEsad?.SequenceNumber != null)
                    {
                        ieDoc.Body.ChangeOfDestination.UpdateEadEsad.SequenceNumber = null;
                    }
                }
            }

            return base.SaveContent(xmlFileName);
        }

        /// <summary>
        /// Each getter builds a new collection on every read.
        /// </summary>
        public ObservableCollection<DictionaryItem<ChangedDestinationTypeCode>> ChangedDestinationTypeCodeCollection => new ObservableCollection<DictionaryItem<ChangedDestinationTypeCode>>(_dictionaryDataProvider.GetChangedDestinationTypeCodes());

        public ObservableCollection<DictionaryItem<string>> TransportArrangementCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<TransportArrangement, Description>());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());
    }
}
