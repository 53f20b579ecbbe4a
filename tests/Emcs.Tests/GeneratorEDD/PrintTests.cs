/*
 * Checks how e-DD messages print to PDF. PrintedText gives each print call a random temporary path
 * and asserts that the call succeeded. It then extracts the PDF's text with
 * PdfGeneratorTests.PdfFileToText and deletes the file even when an assert fails. Each test
 * searches that text for names or field lines it expects. The collective test also checks that
 * printing a single trader's position leaves the other trader out.
 */
using Common.EDD;
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818B;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// Printing of the print-only messages as the main menu does it (through 007's PdfGenerator and Apache FOP).
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Prints to a temporary PDF file through the given call and returns the PDF's text.
        /// </summary>
        internal static string PrintedText(System.Func<string, Logic.Results.BaseResult> print)
        {
            // A random file name in the temporary folder keeps separate calls from writing to the
            // same PDF.
            string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            try
            {
                var result = print(pdf);
                // The assert sits inside the try block, so the finally still deletes the file when
                // printing fails. File.Delete does not throw for a path that does not exist.
                Assert.True(result.IsSuccess, result.ErrorMessage);

                return Emcs.Tests.Pdf.PdfGeneratorTests.PdfFileToText(pdf);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void PrintOnlyDD801_PrintsToPdf()
        {
            byte[] content = EddTestFiles.Read("DD801.xml");

            // A DocumentProcessManager for DD801 prints the file content directly, without opening
            // it for editing.
            string text = PrintedText(pdf => new DocumentProcessManager(DocumentType.DD801).SavePdfDocument(content, pdf));

            Assert.Contains("Odbiorca Pierwszy", text);
        }

        [Fact]
        public void CollectiveDD801B_PrintsPerTraderAndWhole()
        {
            byte[] content = EddTestFiles.Read("DD801B.xml");
            var processManager = new DD801BProcessManager();
            // The DD801B is opened first, because the per-trader data and the single-trader print
            // work on the opened document.
            var result = processManager.GetInitialData(content);
            Assert.True(result.IsSuccess);

            // Two traders are expected. The second one's identifier and type code are checked
            // before it is printed on its own.
            List<TraderData> traders = CollectivePrintHelper.GetCollectiveTradersData(result.DocumentModel as Logic.EDD.Models.DD801B.DD801BType);
            Assert.Equal(2, traders.Count);
            Assert.Equal("1234567890", traders[1].TraderId);
            Assert.Equal("7", traders[1].TraderType);

            // This overload is given only a Position, and it prints just that trader: the second
            // consignee's name must appear and the first one's must not.
            string second = PrintedText(pdf => processManager.SavePdfDocument(pdf, traders[1].Position));
            Assert.Contains("Odbiorca Drugi", second);
            Assert.DoesNotContain("Odbiorca Pierwszy", second);

            // The overload that takes the content prints the whole document, so both names must
            // appear.
            string whole = PrintedText(pdf => processManager.SavePdfDocument(content, pdf));
            Assert.Contains("Odbiorca Pierwszy", whole);
            Assert.Contains("Odbiorca Drugi", whole);
        }

        /// <summary>
        /// A DD818B consignee line writes its date of arrival as an attribute: the printout shows it for each line.
        /// </summary>
        [Fact]
        public void DD818B_PrintsEachConsigneeDateOfArrival()
        {
            var processManager = new DD818BProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DocumentModel<DD818BType>)processManager.GetInitialData(null).DocumentModel;
            var consignees = document.Message.Body.AcceptedOrRejectedReportOfReceipt.ConsigneeTradersObservableCollection;
            // Each consignee line gets a different arrival date, so the checks below can tell the
            // two lines apart.
            consignees.Add(new ConsigneeTradersReceiptType { DateOfArrivalOfExciseProducts = new DateTime(2026, 3, 3) });
            consignees.Add(new ConsigneeTradersReceiptType { DateOfArrivalOfExciseProducts = new DateTime(2026, 3, 4) });

            // The document is serialized with GetContent and printed straight from those bytes.
            string text = PrintedText(pdf => processManager.SavePdfDocument(processManager.GetContent(document), pdf, false));

            // The printout shows a field as its element name, a colon and the value, with the date
            // in year-month-day form.
            Assert.Contains("DateOfArrivalOfExciseProducts: 2026-03-03", text);
            Assert.Contains("DateOfArrivalOfExciseProducts: 2026-03-04", text);
        }
    }
}
