using Common.EAD.Enums;
using Generator.Common.ViewModel;
using Logic.EAD.Models;
using Logic.EAD.Interfaces;
using Logic.EAD.Utils;
using Logic.Utils;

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
            _dictContent = GetDictFromResource();
            _dictionaryDataProvider = new DictionaryDataProvider(_dictContent);
        }

        protected virtual byte[] GetDictFromResource()
        {
            return DictionaryResourceProvider.GetPL733Dictionary();
        }
    }
}
