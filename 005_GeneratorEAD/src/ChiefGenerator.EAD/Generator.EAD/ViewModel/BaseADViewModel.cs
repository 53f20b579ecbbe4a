using Common.EAD.Enums;
using Generator.Common.Part.ViewModel;
using Logic.EAD.Interfaces;
using Logic.EAD.Utils;
using Logic.Utils;

namespace Generator.EAD.ViewModel
{
    /// <summary>
    /// Базовая ViewModel для работы с ИД
    /// </summary>
    public abstract class BaseADDocumentViewModel : BaseDocumentViewModel<DocumentType, XsdSchema>
    {
        /// <summary>
        /// Сервис для работы со справочниками
        /// </summary>
        protected IADDictionaryDataProvider _dictionaryDataProvider { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseADDocumentViewModel()
        {
            _dictContent = GetDictFromResource();
            _dictionaryDataProvider = new ADDictionaryDataProvider(_dictContent);
            base._dictionaryDataProvider = _dictionaryDataProvider;
            _syntacticValidator = new SyntacticValidator<DocumentType, XsdSchema>(new ADXsdValidatorHelper());
            _serializer = new ADSerializer();

            base.GetModelAfterViewIsReady();
        }

        protected override byte[] GetDictFromResource()
        {
            return DictionaryResourceProvider.GetPL733Dictionary();
        }
    }
}
