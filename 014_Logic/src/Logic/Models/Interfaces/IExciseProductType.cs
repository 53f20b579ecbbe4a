namespace Logic.Models.Interfaces
{
    /// <summary>
    /// Pozycja słownika wyrobów akcyzowych.
    /// </summary>
    public interface IExciseProductType
    {
        string ExciseProductCode { get; set; }

        string ExciseProductsCategoryCode { get; set; }
    }
}
