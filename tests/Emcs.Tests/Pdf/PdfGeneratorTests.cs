/*
 * Tests PDF printing end to end, then pulls the text back out of the PDF with the external
 * pdftotext tool to check the title and the values. It also checks that ByGuid is refused, and
 * that FopExecutor turns a rejected FO input into a PdfGeneratorException whose message begins
 * "Fop exited with".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Gallatro.Emcs.Common.FOPGenerator;
using Gallatro.Emcs.Common.FOPTransforms;
using Xunit;

namespace Emcs.Tests.Pdf
{
    /// <summary>
    /// Printing a message to PDF: the embedded XSL-FO stylesheet of its type, then Apache FOP (apachefop/fop.bat).
    /// </summary>
    public class PdfGeneratorTests
    {
        /// <summary>
        /// The message has no namespace. The Polish letters in TraderName check that non-ASCII text
        /// survives both rendering and extraction.
        /// </summary>
        private const string Message =
            "<DD801><Header><MessageSender>PL000000000001</MessageSender></Header>" +
            "<Body><ConsignorTrader><TraderName>Zakład Łódź</TraderName></ConsignorTrader></Body></DD801>";

        [Theory]
        [InlineData(DocumentXslEnum.DD801, "Dokument e-DD (DD801)")]
        [InlineData(DocumentXslEnum.PL818_awaryjny, "Raport odbioru/eksportu, procedura awaryjna (PL818)")]
        public void Generate_RendersTitleAndValuesToPdf(DocumentXslEnum xslType, string title)
        {
            // MemoryStream.ToArray still returns the bytes even if Generate disposes the stream.
            var pdf = new MemoryStream();
            new PdfGenerator().Generate(new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(Message))), xslType, pdf);

            var text = PdfToText(pdf.ToArray());
            Assert.Contains(title, text);
            // Each element is expected to appear in the text as "Name: value".
            Assert.Contains("MessageSender: PL000000000001", text);
            Assert.Contains("TraderName: Zakład Łódź", text);
        }

        [Fact]
        public void Generate_ByGuid_IsRefused()
        {
            Assert.Throws<PdfGeneratorException>(() => new PdfGenerator().Generate(
                new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(Message))), DocumentXslEnum.ByGuid, new MemoryStream()));
        }

        [Fact]
        public void Run_FoRejectedByFop_ThrowsPdfGeneratorException()
        {
            var foPath = Path.GetTempFileName();
            // The fo:root has only a block, with no layout master or page sequence, and the test
            // expects FOP to reject it.
            File.WriteAllText(foPath, "<fo:root xmlns:fo=\"http://www.w3.org/1999/XSL/Format\"><fo:block/></fo:root>");
            try
            {
                var ex = Assert.Throws<PdfGeneratorException>(() => new FopExecutor(foPath, foPath + ".pdf").Run());
                Assert.StartsWith("Fop exited with", ex.Message);
            }
            finally
            {
                File.Delete(foPath);
            }
        }

        /// <summary>
        /// pdftotext reads from a path, so the bytes go to a temporary file, which is deleted even
        /// if extraction throws.
        /// </summary>
        private static string PdfToText(byte[] pdf)
        {
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, pdf);
            try
            {
                return PdfFileToText(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The text of a PDF file (pdftotext).
        /// </summary>
        internal static string PdfFileToText(string path)
        {
            // The output argument "-" sends the text to stdout. Both -enc UTF-8 and
            // StandardOutputEncoding are set so the Polish letters decode correctly. Stdout is
            // read to the end before WaitForExit so the child cannot block on a full pipe.
            var info = new ProcessStartInfo("pdftotext", $"-enc UTF-8 \"{path}\" -") { RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (var process = Process.Start(info))
            {
                var text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }
    }
}
