namespace Logic.Models.Interfaces
{
    /// <summary>
    /// Pozycja słownika rodzajów opakowań.
    /// </summary>
    public interface IPackagingCodeType
    {
    }
}
