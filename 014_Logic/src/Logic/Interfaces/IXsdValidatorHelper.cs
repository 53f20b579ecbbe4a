using System;

namespace Logic.Interfaces
{
    /// <summary>
    /// Wskazuje schemat XSD danego typu komunikatu.
    /// </summary>
    public interface IXsdValidatorHelper<TDoc, TXsd>
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        /// <summary>
        /// Schemat komunikatu; domyślnie wartość schematu o tej samej nazwie co typ komunikatu (bez względu na wielkość liter).
        /// </summary>
        TXsd GetXsdSchema(TDoc documentType) => Enum.Parse<TXsd>(documentType.ToString(), true);
    }
}
