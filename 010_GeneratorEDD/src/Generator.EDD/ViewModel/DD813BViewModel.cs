/*
 * DD813B form: the constructor gives a DD813BProcessManager the dictionary content. Two properties
 * offer transport mode and transport unit code choices and build a new collection from the
 * dictionary provider on each read.
 */
using Common;
using Logic.EDD.ProcessManagers;
using System.Collections.ObjectModel;

namespace Generator.EDD.ViewModel
{
    public class DD813BViewModel : BaseDocumentViewModel
    {
        public DD813BViewModel()
        {
            _documentProcessManager = new DD813BProcessManager(_dictContent);
        }

        public ObservableCollection<DictionaryItem<string>> TransportModeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportModes());

        public ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetTransportUnitCodes());
    }
}
