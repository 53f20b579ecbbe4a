namespace Generator.Common.Utils
{
    /// <summary>
    /// Rozszerzenia zapisywanych plików.
    /// </summary>
    public enum FileType
    {
        xml,
        pdf,
    }
}
