namespace Gallatro.Emcs.Common.FOPGenerator
{
    /// <summary>
    /// Fop logger
    /// </summary>
    public interface IFopLogger
    {
        /// <summary>
        /// Log info
        /// </summary>
        void Info(string info);

        /// <summary>
        /// Log warning
        /// </summary>
        void Warn(string warning);

        /// <summary>
        /// Log error
        /// </summary>
        void Error(string error);
    }
}
