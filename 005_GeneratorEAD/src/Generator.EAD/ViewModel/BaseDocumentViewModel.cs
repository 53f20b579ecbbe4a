using Common;
using Common.EAD.Enums;
using Generator.Common.ViewModel;
using Logic.EAD.Models;
using Logic.EAD.Interfaces;
using Logic.EAD.Utils;
using Logic.Utils;
using System.Collections.ObjectModel;

namespace Generator.EAD.ViewModel
{
    /// <summary>
    /// Базовая ViewModel для работы с ИД
    /// </summary>
    public abstract class BaseDocumentViewModel : BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType>
    {
        /// <summary>
        /// Сервис для работы со справочниками
        /// </summary>
        protected IDictionaryDataProvider _dictionaryDataProvider { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseDocumentViewModel()
        {
            // Load the dictionary bytes first. The provider below and the process managers created
            // in derived constructors both take _dictContent, and derived constructor bodies run
            // after this one.
            _dictContent = GetDictFromResource();
            _dictionaryDataProvider = new DictionaryDataProvider(_dictContent);
        }

        /// <summary>
        /// Called from the constructor, so an override runs before the derived class's own
        /// constructor body.
        /// </summary>
        protected virtual byte[] GetDictFromResource()
        {
            return DictionaryResourceProvider.GetPL733Dictionary();
        }

        /// <summary>
        /// Kody języków (PL733) pól z atrybutem language, wspólne dla formularzy.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection => new ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetLanguageCodes());
    }
}
