using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD801B;
using Logic.EDD.Models;
using Logic.Models.Interfaces;
using Logic.Results;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Zbiorczy dokument DD801B: wydruk całości albo części dla jednego odbiorcy (pozycja na liście ConsigneeTraders).
    /// </summary>
    public class DD801BProcessManager : DocumentProcessManagerBase<DD801BType>
    {
        private byte[] _content;

        public DD801BProcessManager() : base(null)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD801B;

        /// <summary>
        /// Wczytuje dokument; wydruk dla odbiorcy dotyczy ostatnio wczytanego dokumentu.
        /// </summary>
        public new DocumentLoadingResult<HeaderType> GetInitialData(byte[] content)
        {
            _content = content;
            return base.GetInitialData(content);
        }

        /// <summary>
        /// Drukuje dokument z danymi jednego odbiorcy (position: indeks na liście ConsigneeTraders).
        /// </summary>
        public BaseResult SavePdfDocument(string pdfFileName, int position)
        {
            DD801BType message = Deserialize(_content);
            var container = message.Body.EDDContainer;
            container.ConsigneeTraders = new[] { container.ConsigneeTraders[position] };

            return SavePdfDocument(Serialize(message), pdfFileName);
        }

        /// <summary>
        /// Drukuje cały dokument.
        /// </summary>
        public BaseResult SavePdfDocument(byte[] content, string pdfFileName)
        {
            return new DocumentProcessManager(DocumentType).SavePdfDocument(content, pdfFileName);
        }

        protected override IDocumentModel<HeaderType> CreateModel(DD801BType message)
        {
            return new Logic.EDD.Models.DD801B.DD801BType(message);
        }
    }
}
