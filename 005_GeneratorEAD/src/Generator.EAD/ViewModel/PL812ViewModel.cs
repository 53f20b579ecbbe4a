/*
 * Backs the PL812 document screen with a PL812ProcessManager and three string-keyed combo box
 * lists. Each list is rebuilt from the dictionary provider on every property read.
 */
using System.Xml.Serialization;

using Logic.EAD.ProcessManager;

using Logic.EAD.ProcessManagers;
using Common;
using System.Collections.ObjectModel;
using Logic.Models;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.Interfaces;

namespace Generator.EAD.ViewModel
{
    public class PL812ViewModel : BaseDocumentViewModel
    {
        public PL812ViewModel()
        {
            _documentProcessManager = new PL812ProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<string>> TransportArrangementCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<TransportArrangement, Description>());

        /// <summary>
        /// This list comes from GetTransportModesNullable, while IE813, PL814 and PL815 call
        /// GetTransportModes for the same property name.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModesNullable());
        
        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());
    }
}
