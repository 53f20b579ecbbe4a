/*
 * Exception type for the PDF pipeline; FopExecutor fills ConsoleOutput with the split stderr lines
 * when no PDF file appears.
 */
using System;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    public class PdfGeneratorException : Exception
    {
        /// <summary>
        /// Console output from fop execution
        /// </summary>
        public List<string> ConsoleOutput { get; set; }

        public PdfGeneratorException()
        {
        }

        public PdfGeneratorException(string message) : base(message)
        {
        }

        public PdfGeneratorException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Reuses the inner exception's message, so transform errors that FoGenerator wraps keep
        /// their original text.
        /// </summary>
        public PdfGeneratorException(Exception innerException) : base(innerException.Message, innerException)
        {
        }
    }
}
