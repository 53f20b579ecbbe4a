using Common;
using Common.ESAD.Enums;
using Logic.ESAD.Interfaces;
using Logic.ESAD.Models;
using Logic.ESAD.Utils;
using System.Collections.ObjectModel;

namespace Generator.ESAD.ViewModel
{
    /// <summary>
    /// Podstawa formularzy komunikatów e-SAD: słowniki PL733 e-SAD i dostawca list wyboru.
    /// </summary>
    public abstract class BaseDocumentViewModel : Common.ViewModel.BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType>
    {
        protected IDictionaryDataProvider _dictionaryDataProvider;

        protected BaseDocumentViewModel()
        {
            _dictContent = DictionaryResourceProvider.GetPL733Dictionary();
            _dictionaryDataProvider = new DictionaryDataProvider(_dictContent);
        }

        /// <summary>
        /// Kody języków (PL733) pól z atrybutem language, wspólne dla formularzy.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetLanguageCodes());
    }
}
