using System.ComponentModel;

namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// The error code is the EnumCode value, not the member's own integer, which follows
    /// declaration order (INCORRECT_CODE_VALUE is 1 but carries code 12), so reordering members
    /// changes the integers but not the codes. Codes are not unique: OTHER,
    /// INVALID_TEMP_AUTHORISATION and INEXISTENT_ENTITY all carry 0, so code 0 alone cannot
    /// identify the member.
    /// </summary>
    public enum SemanticErrorCode
    {
            
        /// <summary>
        /// Inny
        /// </summary>
        [EnumCode(0)]
        [Description("Inny")]
        OTHER,

        /// <summary>
        /// Niepoprawna wartość
        /// </summary>
        [EnumCode(12)]
        [Description("Niepoprawna wartość")]
        INCORRECT_CODE_VALUE,

        /// <summary>
        /// Brak
        /// </summary>
        [EnumCode(7)]
        [Description("Brak")]
        MISSING,

        /// <summary>
        /// Wartość nie wspierana w tej pozycji
        /// </summary>
        [EnumCode(14)]
        [Description("Wartość nie wspierana w tej pozycji")]
        NOT_SUPPORTED_CODE_VALUE,

        /// <summary>
        /// Element nie jest wspierany w tej pozycji
        /// </summary>
        [EnumCode(15)]
        [Description("Element nie jest wspierany w tej pozycji")]
        NOT_SUPPORTED_HERE,

        /// <summary>
        /// Wykryty duplikat
        /// </summary>
        [EnumCode(26)]
        [Description("Wykryty duplikat")]
        DUPLICATE_DETECTED,

        /// <summary>
        /// Nieznany ARC
        /// </summary>
        [EnumCode(90)]
        [Description("Nieznany ARC")]
        UNKNOWN_ARC_DETECTED,

        /// <summary>
        /// Zduplikowany LRN
        /// </summary>
        [EnumCode(91)]
        [Description("Zduplikowany LRN")]
        DUPLICATE_LRN,

        /// <summary>
        /// Komunikat niezgodny z kolejnością
        /// </summary>
        [EnumCode(92)]
        [Description("Komunikat niezgodny z kolejnością")]
        OUT_OF_SEQUENCE_DETECTED,
        
        /// <summary>
        /// Błędny identyfikator unikatowego dokumentu transportu (ARC)
        /// </summary>
        [EnumCode(93)]
        [Description("Niepoprawny ARC")]
        INVALID_ARC_DETECTED,

        /// <summary>
        /// Niepoprawna tymczasowa autoryzacja
        /// </summary>
        [EnumCode(0)]
        [Description("Niepoprawna tymczasowa autoryzacja")]
        INVALID_TEMP_AUTHORISATION,

        /// <summary>
        /// Nieistniejąca encja
        /// </summary>
        [EnumCode(0)]
        [Description("Nieistniejąca encja")]
        INEXISTENT_ENTITY

    }
}   
