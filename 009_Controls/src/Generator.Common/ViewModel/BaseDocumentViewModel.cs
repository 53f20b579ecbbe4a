using Common;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.Interfaces;
using Logic.Models.Interfaces;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Model widoku formularza jednego komunikatu. Pracę na dokumencie wykonuje _documentProcessManager,
    /// ustawiany w konstruktorze klasy pochodnej.
    /// </summary>
    public abstract class BaseDocumentViewModel<TDoc, TXsd, THeader> : BaseViewModel
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        /// <summary>
        /// Treść słownika (komunikat z listami kodów) dla menedżera dokumentu i list wyboru.
        /// </summary>
        protected byte[] _dictContent;

        protected IDocumentProcessManager<THeader> _documentProcessManager;

        private IDocumentModel<THeader> _documentModel;

        public IDocumentModel<THeader> DocumentModel
        {
            get => _documentModel;
            protected set
            {
                _documentModel = value;
                OnPropertyChanged(nameof(DocumentModel));
            }
        }

        /// <summary>
        /// Wczytuje dokument z treści XML (null: nowy, pusty dokument). Gdy się nie uda, formularz dostaje pusty dokument,
        /// a wynik niesie błąd.
        /// </summary>
        public BaseResult InitiateView(byte[] content)
        {
            DocumentLoadingResult<THeader> result;
            try
            {
                result = _documentProcessManager.GetInitialData(content);
            }
            catch (Exception ex)
            {
                result = new DocumentLoadingResult<THeader> { IsSuccess = false, ErrorMessage = ex.Message };
            }

            if (!result.IsSuccess && content != null)
                DocumentModel = _documentProcessManager.GetInitialData(null).DocumentModel;
            else
                DocumentModel = result.DocumentModel;

            return new BaseResult { IsSuccess = result.IsSuccess, ErrorMessage = result.ErrorMessage };
        }

        /// <summary>
        /// Sprawdza dokument względem schematu XSD.
        /// </summary>
        public SyntacticValidationResult Validate()
        {
            try
            {
                return _documentProcessManager.Validate(_documentProcessManager.GetContent(DocumentModel));
            }
            catch (Exception ex)
            {
                return new SyntacticValidationResult { IsSuccess = false, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Zapisuje dokument do pliku XML.
        /// </summary>
        public virtual Task<DocumentSavingResult> SaveContent(string xmlFileName)
        {
            return Task.Run(() =>
            {
                try
                {
                    File.WriteAllBytes(xmlFileName, _documentProcessManager.GetContent(DocumentModel));
                    return new DocumentSavingResult { IsSuccess = true };
                }
                catch (Exception ex)
                {
                    return new DocumentSavingResult { IsSuccess = false, ErrorMessage = ex.Message };
                }
            });
        }

        /// <summary>
        /// Drukuje dokument do pliku PDF (isEmergency: wydruk awaryjny).
        /// </summary>
        public Task<BaseResult> SavePdfDocument(string pdfFileName, bool isEmergency)
        {
            return Task.Run(() =>
            {
                try
                {
                    return _documentProcessManager.SavePdfDocument(_documentProcessManager.GetContent(DocumentModel), pdfFileName, isEmergency);
                }
                catch (Exception ex)
                {
                    return new BaseResult { IsSuccess = false, ErrorMessage = ex.Message };
                }
            });
        }

        /// <summary>
        /// Lista wyboru z dozwolonych wartości wyliczenia, opisanych atrybutem Description.
        /// </summary>
        protected ObservableCollection<DictionaryItem<T>> GetFilteredValues<T>(List<T> allowedValues) where T : struct, Enum
        {
            return new ObservableCollection<DictionaryItem<T>>(allowedValues.Select(value => new DictionaryItem<T>(value, EnumHelper.GetAttributeText<Description>(value))));
        }
    }
}
