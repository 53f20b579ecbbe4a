namespace Generator.EDD.ViewModel
{
    using global::Common.EDD.Enums;
    using Logic.EDD.Interfaces;
    using Logic.EDD.Models;
    using Logic.EDD.Utils;

    /// <summary>
    /// Baza modeli widoku formularzy e-DD: listy kodów DD733 (_dictContent) i ich dostawca list wyboru.
    /// </summary>
    public abstract class BaseDocumentViewModel : Generator.Common.ViewModel.BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType>
    {
        protected IDictionaryDataProvider _dictionaryDataProvider;

        protected BaseDocumentViewModel()
        {
            _dictContent = DictionaryResourceProvider.GetDD733Dictionary();
            _dictionaryDataProvider = new DictionaryDataProvider(_dictContent);
        }
    }
}
