/*
 * Parses a dictionary description of the form pattern, colon, comma-separated purpose codes into a
 * CN code pattern and an array of purpose codes for one excise code.
 */
using System;
using System.Linq;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator.Types
{
    public class ProductPurposeMapping
    {
        public ProductPurposeMapping(string exciseCode, string dictionaryDescription)
        {
            const string errorTemplate = @"Niepoprawna wartość argumentu ProductPurposeMapping dictionaryDescription: '{0}'. " +
                "Opis powinien być rozdzielony dwukropkiem, a po nim wylistowane kody przeznaczenia produktu, rozdzielone przecinkiem. ";

            ExciseCode = exciseCode;
            // A null description throws at Split before either check. Exactly one colon is
            // required: 'X:A,B' gives pattern 'X' and codes A and B, while 'X' or 'X:A:B' throws.
            var parts = dictionaryDescription.Split(':');
            if (parts.Count() != 2)
            {
                throw new ArgumentException(string.Format(errorTemplate, dictionaryDescription) +
                                            $"Brak dwukropka lub jest ich wiele.");
            }

            CnCodePattern = parts[0];
            // Codes are not trimmed, so 'A, B' keeps a leading space on ' B'.
            ProductPurposeCode = parts[1].Split(',');

            if (ProductPurposeCode.Count() == 0)
            {
                throw new ArgumentException(string.Format(errorTemplate, dictionaryDescription) +
                                            $"Brak kodów przeznaczenia produktu.");
            }
        }

        public string ExciseCode { get; set; }

        public string CnCodePattern { get; set; }

        public string[] ProductPurposeCode { get; set; }
    }
}
