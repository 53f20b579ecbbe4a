/*
 * Form view model for DD705. It gives a DD705ProcessManager the dictionary content, offers the
 * requested-code choices and shows the document's RequestedListOfCodesCode array as an editable
 * collection. Any edit to that collection, or to an item's Code, writes a new array back into the
 * loaded model.
 */
using Common;
using Gallatro.Emcs.Common.Common.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD705;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Generator.EDD.ViewModel
{
    public class DD705ViewModel : BaseDocumentViewModel
    {
        public DD705ViewModel()
        {
            _documentProcessManager = new DD705ProcessManager(_dictContent);
            // The collection getter reads the current model, so a replaced DocumentModel must
            // re-notify it or the form keeps the old list.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(DocumentModel))
                    OnPropertyChanged(nameof(RequestedListOfCodesCodeObservableCollection));
            };
        }

        public ObservableCollection<DictionaryItem<string>> RequestedListOfCodesCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetStringEnumDictionary<RequestedListOfCodesExternal, Description>());

        /// <summary>
        /// Żądane listy kodów (RequestedListOfCodesCode) do wiązania w formularzu: każda zmiana listy lub kodu pozycji zapisuje tablicę komunikatu.
        /// </summary>
        public ObservableCollection<object> RequestedListOfCodesCodeObservableCollection
        {
            get
            {
                ExternalRequestType request = (DocumentModel as DocumentModel<DD705Type>)?.Message?.Body?.ExternalRequest;
                if (request == null)
                    return null;

                var collection = new ObservableCollection<object>((request.RequestedListOfCodesCode ?? new RequestedListOfCodesExternal[0]).Select(code => new RequestedListOfCodes { Code = code }));
                // Example: with three codes, removing one leaves an array of two; removing the
                // last sets null, so no RequestedListOfCodesCode element is serialized.
                Action save = () => request.RequestedListOfCodesCode = collection.Count == 0 ? null : collection.Cast<RequestedListOfCodes>().Select(item => item.Code).ToArray();
                // Rerun on every change so that newly added items also write back; it uses plain
                // assignment, not +=, so repeated runs add no duplicate handlers.
                Action attach = () => collection.Cast<RequestedListOfCodes>().ToList().ForEach(item => item.CodeChanged = save);
                attach();
                collection.CollectionChanged += (sender, args) => { attach(); save(); };
                return collection;
            }
        }
    }

    /// <summary>
    /// Pozycja listy żądanych list kodów formularza DD705.
    /// </summary>
    public class RequestedListOfCodes
    {
        private RequestedListOfCodesExternal _code;

        /// <summary>
        /// Null until attach sets it, so the Code set in the item initializer does not trigger a
        /// save.
        /// </summary>
        internal Action CodeChanged;

        public RequestedListOfCodesExternal Code
        {
            get => _code;
            set
            {
                _code = value;
                CodeChanged?.Invoke();
            }
        }
    }
}
