using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    /// <summary>
    /// Class that calls apache fop to generate pdf file
    /// </summary>
    public class FopExecutor
    {
        /// <summary>
        /// Path to fo stream
        /// </summary>
        public string FoPath { get; private set; }

        /// <summary>
        /// Output pdf file path
        /// </summary>
        public string OutputPath { get; private set; }

        /// <summary>
        /// Logger used to log fop console output
        /// </summary>
        private readonly IFopLogger logger;

        /// <summary>
        /// Indicates if new window for fop process should be created
        /// </summary>
        public bool CreateNoWindow;

        /// <summary>
        /// Strings that need to be removed from console output
        /// </summary>
        private readonly string[] errorSeparators = { "WARNING:", "SEVERE:" };

        /// <summary>
        /// Instantiates new instance of FopExecutor
        /// </summary>
        /// <param name="foPath">Path to fo document</param>
        /// <param name="outputPath">Output pdf path</param>
        /// <param name="logger">Logger to fop console output</param>
        public FopExecutor(string foPath, string outputPath, IFopLogger logger = null)
        {
            this.FoPath = foPath;
            this.OutputPath = outputPath;
            this.logger = logger;
        }

        /// <summary>
        /// Runs fop.bat file
        /// </summary>
        /// <returns>Warnings gathered during fop run</returns>
        /// <exception cref="PdfGeneratorException"></exception>
        public List<string> Run()
        {
            var process = StartFopProcess();

            var warnings = LogOutputs(process);

            // Called after both pipes are drained, so ExitCode is valid below.
            process.WaitForExit();

            if (process.ExitCode != 0)
            {
                var message = $"Fop exited with {process.ExitCode} exit code";

                logger?.Error(message);
                throw new PdfGeneratorException(message);
            }

            // Exit code 0 alone is not trusted; a missing pdf is also a failure, reported with the
            // collected stderr messages.
            if (!File.Exists(OutputPath))
            {
                var errorMessages = new StringBuilder();

                foreach (string w in warnings)
                {
                    errorMessages.AppendLine(w);
                }

                logger?.Error($"Pdf generation process has failed:\n{errorMessages}");

                throw new PdfGeneratorException(
                    $"Nie udało się wygenerować PDF. Console output:\n{errorMessages}")
                { ConsoleOutput = warnings };
            }

            return warnings;
        }

        /// <summary>
        /// Logs fop console output
        /// </summary>
        /// <param name="process">Fop process</param>
        /// <returns>Warnings gathered from console output</returns>
        private List<string> LogOutputs(Process process)
        {
            var warnings = new List<string>();

            // Stdout is read asynchronously while stderr is drained synchronously; blocking on one
            // pipe while fop fills the other's buffer could hang both processes.
            var outputTask = process.StandardOutput.ReadToEndAsync();

            var error = process.StandardError.ReadToEnd();
            if (!string.IsNullOrEmpty(error))
            {
                // Splitting on the level markers gives one entry per message with the marker
                // removed, e.g. "WARNING: a\nSEVERE: b" gives [" a\n", " b"].
                var errors = error.Split(errorSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();

                // With fewer than two pieces nothing is returned as a warning; the text is still
                // logged below.
                if (errors.Count > 1)
                    warnings = errors;

                logger?.Warn(error);
            }

            var output = outputTask.Result;
            if (!string.IsNullOrEmpty(output))
            {
                logger?.Info(output);
            }

            return warnings;
        }

        /// <summary>
        /// Starts apache fop process
        /// </summary>
        /// <returns>Fop process</returns>
        /// <exception cref="FileNotFoundException"></exception>
        private Process StartFopProcess()
        {
            var fopDirectory = GetApacheFopDirectory();

            var proc = new Process();
            // Each path is quoted so directories containing spaces stay single arguments.
            proc.StartInfo.Arguments = "-c \"" + Path.Combine(fopDirectory, "fopconfig.xml") + "\" -fo \"" +
                                       this.FoPath + "\" -pdf \"" + this.OutputPath + "\"";
            proc.StartInfo.FileName = Path.Combine(fopDirectory, "fop.bat");
            // Must be false for standard output and error to be redirected.
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = this.CreateNoWindow;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.Start();
            return proc;
        }

        /// <summary>
        /// Gets apache fop path
        /// </summary>
        /// <returns>Apache fop path</returns>
        /// <exception cref="DirectoryNotFoundException"></exception>
        private string GetApacheFopDirectory()
        {
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var path = Path.Combine(baseDirectory, "bin", "apachefop");
            var alternativePath = Path.Combine(baseDirectory, "apachefop");

            // bin\apachefop wins when both directories exist.
            if (Directory.Exists(path))
            {
                return path;
            }

            if (Directory.Exists(alternativePath))
            {
                return alternativePath;
            }

            throw new DirectoryNotFoundException(
                $"Nie można odnaleźć katalogu lib/apachefop. Sprawdzone ścieżki: '{path}', '{alternativePath}'");
        }
    }
}
