using System.IO;
using Gallatro.Emcs.Common.FOPTransforms;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    /// <summary>
    /// Pdf generator
    /// </summary>
    public interface IPdfGenerator
    {
        /// <summary>
        /// Генератор pdf
        /// </summary>
        /// <param name="xml">Xml z danymi</param>
        /// <param name="xslType">xsl style</param>
        /// <param name="pdf">stream для записи</param>
        void Generate(StreamReader xml, DocumentXslEnum xslType, Stream pdf);
    }
}
