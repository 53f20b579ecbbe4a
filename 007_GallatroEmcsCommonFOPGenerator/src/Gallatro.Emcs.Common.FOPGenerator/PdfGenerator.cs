using System.Collections.Generic;
using System.IO;
using Gallatro.Emcs.Common.FOPTransforms;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    /// <summary>
    /// Pdf generator
    /// </summary>
    public class PdfGenerator : IPdfGenerator
    {
        /// <summary>
        /// Indicates if new window opened to fop executable
        /// </summary>
        public bool CreateNoWindow;

        /// <summary>
        /// Null unless the string constructor is used; then every Generate call writes to this same
        /// fo path.
        /// </summary>
        private string foOutputPath;

        /// <summary>
        /// Logger to store fop console outputs
        /// </summary>
        private readonly IFopLogger logger;

        /// <summary>
        /// Determines if fo file sholld be deleted after execution
        /// </summary>
        private bool deleteFoFile = true;

        /// <summary>
        /// Fop warnigns from executor
        /// </summary>
        public List<string> Warnings { get; private set; }

        public PdfGenerator()
        {
        }

        /// <summary>
        /// Creates new instance of pdf generator
        /// </summary>
        /// <param name="logger"></param>
        public PdfGenerator(IFopLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Creates new instance of pdf generator
        /// <param name="foOutputPath">Output path that fo will be saved to</param>
        /// </summary>
        public PdfGenerator(string foOutputPath)
        {
            this.foOutputPath = foOutputPath;
            // A caller-supplied fo file is kept for inspection instead of being deleted.
            this.deleteFoFile = false;
        }

        /// <summary>
        /// Metoda generująca plik PDF za pomocą FOP
        /// </summary>
        /// <param name="xml">Xml z danymi</param>
        /// <param name="xslType">Typ pliku xsl</param>
        /// <param name="pdf">Stream dokumentu PDF</param>
        public void Generate(StreamReader xml, DocumentXslEnum xslType, Stream pdf)
        {
            var xsl = GetXslFromResources(xslType);

            var foGenerator = new FoGenerator();

            // The pdf goes to a fresh random temp name so concurrent calls do not collide.
            var outputPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            var foPath = foOutputPath ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            try
            {
                foGenerator.GenerateFo(xml, xsl, foPath);
                var fopExecutor = new FopExecutor(foPath, outputPath, logger) { CreateNoWindow = CreateNoWindow };

                // Holds only the warnings of the most recent Generate call.
                Warnings = fopExecutor.Run();
            }
            finally
            {
                // Runs even when fo generation or fop fails, so temp fo files do not pile up.
                if (deleteFoFile && File.Exists(foPath))
                {
                    File.Delete(foPath);
                }
            }

            // DeleteOnClose removes the temp pdf once it has been copied into the caller's stream.
            using (var file = new FileStream(outputPath, FileMode.Open, FileAccess.Read, FileShare.Read, 32767,
                FileOptions.DeleteOnClose))
            {
                var bytes = new byte[file.Length];
                file.Read(bytes, 0, (int) file.Length);
                pdf.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Metoda pobierająca plik xsl na podstawie wybranego enum'a
        /// </summary>
        /// <param name="xslType">Typ xsl enum</param>
        /// <returns>Strumień pliku xsl</returns>
        /// <exception cref="PdfGeneratorException"></exception>
        private StreamReader GetXslFromResources(DocumentXslEnum xslType)
        {
            // These two values are rejected before any resource lookup.
            if (xslType == DocumentXslEnum.ByGuid || xslType == DocumentXslEnum.JoinGuid)
            {
                throw new PdfGeneratorException($"Invalid xsl \"{xslType}\"");
            }
            return Resources.GetXslReader(xslType);
        }
    }
}
