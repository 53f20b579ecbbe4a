using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System.Text;
using Xunit;
using DD818Type = Logic.EDD.Models.DD818.DD818Type;
using GlobalConclusionOfReceipt = Logic.EDD.Models.GlobalConclusionOfReceipt;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// The DD818 members that DD818ViewModel.GlobalConclusionOfReceiptBinding works through: the conclusion set under
    /// the form's name is written with its code, the goods report and the refused quantity reach the XML.
    /// </summary>
    public class DD818BindingTests
    {
        [Fact]
        public void ConclusionGoodsAndRefusedQuantity_AreWrittenWithTheirCodes()
        {
            var processManager = new DD818ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DD818Type)processManager.GetInitialData(null).DocumentModel;

            document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt = GlobalConclusionOfReceipt._4;
            document.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Add(new BodyReportOfReceiptType { BodyRecordUniqueReference = "1", RefusedQuantityBinding = 12.5m });
            document.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Add(new BodyReportOfReceiptType { BodyRecordUniqueReference = "2", RefusedQuantityBinding = null });

            string xml = Encoding.UTF8.GetString(processManager.GetContent(document));

            Assert.Contains("<GlobalConclusionOfReceipt>4</GlobalConclusionOfReceipt>", xml);
            Assert.Contains("<RefusedQuantity>12.5</RefusedQuantity>", xml);
            Assert.Single(document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.BodyReportOfReceipt, g => g.RefusedQuantitySpecified);
            Assert.Equal(GlobalConclusionOfReceipt._4, document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt);
        }
    }
}
