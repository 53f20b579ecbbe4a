/*
 * Drives the IE813 document screen. The constructor pairs it with an IE813ProcessManager, and the
 * combo box properties fetch fresh lists from the dictionary provider on each read. SaveContent
 * adjusts the model before handing off to the base save. The adjustment changes DocumentModel in
 * place, so a cleared value stays cleared after the save, whatever the base save returns.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Common;

using Logic.EAD.Models.IE813;
using Logic.EAD.ProcessManagers;
using Logic.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Results;

using Gallatro.Emcs.Common.Common.Enums;


namespace Generator.EAD.ViewModel
{
    public class IE813ViewModel : BaseDocumentViewModel
    {
        public IE813ViewModel()
        {
            _documentProcessManager = new IE813ProcessManager(_dictContent);
        }

        public override Task<DocumentSavingResult> SaveContent(string xmlFileName)
        {
            // A null or blank sender, or one beginning with "NDEA", leaves the model untouched.
            // For example, sender "ABC1" goes on to the checks below, while "NDEA1" goes straight
            // to the base save. The prefix match is case-sensitive, so "ndea1" is treated like
            // "ABC1".
            if (!string.IsNullOrWhiteSpace(DocumentModel?.Header?.MessageSender) && !DocumentModel.Header.MessageSender.StartsWith("NDEA"))
            {
                if (DocumentModel is IE813Type ieDoc)
                {
                    // The null-conditional chain also proves that Body, ChangeOfDestination and
                    // UpdateEadEsad are non-null, which keeps the assignment below from throwing.
                    // A model of any other type is saved unchanged.
                    if (ieDoc.Body?.ChangeOfDestination?.UpdateEadEsad?.SequenceNumber != null)
                    {
                        ieDoc.Body.ChangeOfDestination.UpdateEadEsad.SequenceNumber = null;
                    }
                }
            }

            return base.SaveContent(xmlFileName);
        }

        #region Combo box kolekcije

        public ObservableCollection<DictionaryItem<ChangedDestinationTypeCode>> ChangedDestinationTypeCodeCollection => new ObservableCollection<DictionaryItem<ChangedDestinationTypeCode>>(_dictionaryDataProvider.GetChangedDestinationTypeCodes());

        public ObservableCollection<DictionaryItem<string>> TransportArrangementCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<TransportArrangement, Description>());

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());

        #endregion Combo box kolekcije
    }
}
