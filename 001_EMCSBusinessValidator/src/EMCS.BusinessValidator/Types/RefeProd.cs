/*
 * Decides which optional product attributes apply for one excise product code and its dictionary
 * entry. Some checks read flags from the dictionary entry through CheckApplicabilityFlag. The rest
 * compare the code, and sometimes the CN code, density, fuel type or flags, against fixed code
 * lists. Most checks take a zero-rated flag and return false at once when it is "1", before any
 * other test.
 */
using System.Collections.Generic;
using System.Linq;
using EMCS.BusinessValidator.Utils;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator.Types
{
    public class RefeProd
    {

        /// <summary>
        /// Codes for which a high density together with a missing fuel type makes the additional
        /// quantity apply.
        /// </summary>
        private static readonly string[] AdditionalQuantityRequiredExciseProductCodes =
        {
            "E200",
            "E300",
            "E700",
            "E800",
            "E910",
            "E920",
            "N200"
        };

        private static readonly string[] BiofuelContentMeetsQualityRequirementsRequiredCnCodes = new[]
        {
            "27101942",
            "27101943",
            "27101944",
            "27102011"
        };

        private static readonly string[] FiscalMarkUsedFlagRequiredExciseProductCodes =
        {
            "T200",
            "T300",
            "T400",
            "T500",
            "T003",
            "T004",
            "T005"
        };

        private static readonly string[] FuelTypeOptionalExciseProductCodes =
        {
            "E200",
            "E300",
            "E700",
            "E800",
            "E910",
            "E920"
        };

        private static readonly string[] FuelTypeRequiredExciseProductCodes =
        {
            "E600",
            "N300"
        };

        private static readonly string[] MaxRetailPriceRequiredExciseProductCodes =
        {
            "T200",
            "T400",
            "T500"
        };

        /// <summary>
        /// Inclusive range 27101951..27101955, five CN codes, checked only for E490.
        /// </summary>
        private static readonly IEnumerable<int> NotColouredAndMarkedFuelOilsRequiredE490CnCodeRange =
            RangeBetween(27101951, 27101955);

        private readonly string _prodCode;

        /// <summary>
        /// May be null, in which case CheckApplicabilityFlag reports every flag as off.
        /// </summary>
        private readonly DictionaryValue _exciseProductValue;

        public RefeProd(string prodCode, DictionaryValue exciseProductValue)
        {
            _prodCode = prodCode;
            _exciseProductValue = exciseProductValue;
        }

        internal bool GetAlcoholicStrengthApplicability()
        {                       
            return CheckApplicabilityFlag(_exciseProductValue, DictionaryValueType.ExciseProductAlcoholicStrength);
        }

        /// <summary>
        /// Checks run in order and the first match wins, so a zero rate of "1" gives false even for
        /// T002. Each string argument must be non-null when its branch is reached, since the Equals
        /// calls would throw. The same holds for _prodCode once the list check does not return.
        /// </summary>
        internal bool GetAdditionalQuantityApplicability(string density, string notColouredRedAndMarkedFuelOils, string notColouredBlueAndMarkedFuelOils,
            string fuelType, string zeroRateExciseRate)
        {
            const int maxDensity = 890;

            if (zeroRateExciseRate == "1")
            {
                return false;
            }
            // If the parse gives null, the lifted >= is false. Example: E200 with density "900"
            // and no fuel type gives true; with fuel type "1" it falls through every branch and
            // ends false.
            var densityAtLeastMax = TypeConverter.ParseDecimalNullable(density) >= maxDensity;
            var fuelTypeMissing = string.IsNullOrEmpty(fuelType);
            if (AdditionalQuantityRequiredExciseProductCodes.Contains(_prodCode) 
                && densityAtLeastMax
                && fuelTypeMissing)
            {
                return true;
            }
            if (_prodCode.Equals("E470") &&
                (notColouredRedAndMarkedFuelOils.Equals("0") ||
                 notColouredBlueAndMarkedFuelOils.Equals("0")))
            {
                return true;
            }
            if (_prodCode.Equals("E490") &&
                notColouredRedAndMarkedFuelOils.Equals("1"))
            {
                return true;
            }
            if (_prodCode.Equals("E600") &&
                (fuelType.Equals("2") || fuelType.Equals("4")))
            {
                return true;
            }
            // N200 needs only the density, so it passes even with a fuel type set, which the first
            // branch would reject.
            if (_prodCode.Equals("N200") && densityAtLeastMax)
            {
                return true;
            }
            if (_prodCode.Equals("T002"))
            {
                return true;
            }
            return false;
        }

        internal bool GetBiofuelContentMeetsQualityRequirementsApplicability(string cnCode, string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            // Matches the CN code as an exact string: E430 with "27101943" gives true, and any
            // other code or CN value gives false.
            if (_prodCode == "E430" && 
                BiofuelContentMeetsQualityRequirementsRequiredCnCodes.Contains(cnCode))
            {
                return true;
            }
            return false;
        }

        internal bool GetDegreePlatoApplicability()
        {
            return CheckApplicabilityFlag(_exciseProductValue,
                DictionaryValueType.ExciseProductDegreePlato);
        }

        internal bool GetDensityApplicability()
        {
            return CheckApplicabilityFlag(_exciseProductValue,
                DictionaryValueType.ExciseProductDensity);
        }

        /// <summary>
        /// Ignores zero rating, unlike most checks here.
        /// </summary>
        internal bool GetFiscalMarkApplicability()
        {
            if (FiscalMarkUsedFlagRequiredExciseProductCodes.Contains(_prodCode))
            {
                return true;
            }
            return false;
        }

        internal bool GetFuelTypeApplicability(string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            // Both optional and required codes make the fuel type applicable; GetFuelTypeRequired
            // tells the two apart.
            if (FuelTypeOptionalExciseProductCodes.Contains(_prodCode) || 
                FuelTypeRequiredExciseProductCodes.Contains(_prodCode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ignores zero rating, so E600 reports required even when GetFuelTypeApplicability returns
        /// false for zero-rated input.
        /// </summary>
        internal bool GetFuelTypeRequired()
        {
            if (FuelTypeRequiredExciseProductCodes.Contains(_prodCode))
            {
                return true;
            }
            return false;
        }

        internal bool GetMaxRetailPriceApplicability(string fiscalMarkUsedFlag, string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            // T300 carries a fiscal mark but is not listed here. fiscalMarkUsedFlag must be
            // non-null for T200, T400 and T500.
            if (MaxRetailPriceRequiredExciseProductCodes.Contains(_prodCode) && fiscalMarkUsedFlag.Equals("1"))
            {
                return true;
            }
            return false;
        }

        internal bool GetNotColouredBlueAndMarkedFuelOilsApplicability(string cnCode, string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            var ret = false;
            switch (_prodCode)
            {
                case "E440":
                case "E470":                    
                    ret = true;
                    break;
                case "E490":
                    // int.TryParse rejects non-digits, so "27101953" gives true while "27101956"
                    // or "2710195A" gives false; surrounding spaces still parse.
                    if (int.TryParse(cnCode, out int cnCodeValue) &&
                         NotColouredAndMarkedFuelOilsRequiredE490CnCodeRange.Contains(cnCodeValue))
                    {
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Applies the same rules as the blue-marked check, kept as a separate method.
        /// </summary>
        internal bool GetNotColouredRedAndMarkedFuelOilsApplicability(string cnCode, string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            var ret = false;
            switch (_prodCode)
            {
                case "E440":
                case "E470":
                    ret = true;
                    break;
                case "E490":
                    if (int.TryParse(cnCode, out int cnCodeValue) &&
                         NotColouredAndMarkedFuelOilsRequiredE490CnCodeRange.Contains(cnCodeValue))
                    {
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        internal bool GetQuantityOfDisposableDevicesApplicability(string zeroRatedExciseTax)
        {
            if (zeroRatedExciseTax == "1")
            {
                return false;
            }

            // T002 is also the code that makes the additional quantity apply in
            // GetAdditionalQuantityApplicability once the zero-rate check passes.
            if (_prodCode.Equals("T002"))
            {
                return true;
            }
            return false;
        }

        private bool CheckApplicabilityFlag(DictionaryValue value,
            DictionaryValueType flagType)
        {
            var ret = false;
            // A missing entry, a missing key, a null value or any value other than 1 all give
            // false.
            if (value != null && value.Items.ContainsKey(flagType))
            {
                var x = value.Items[flagType];
                if (x != null && (int)x == 1)
                    ret = true;
            }
            return ret;
        }

        public static IEnumerable<int> RangeBetween(int value1, int value2)
        {
            // Starts at the smaller bound and counts the gap plus one, so argument order does not
            // matter: RangeBetween(5, 3) yields 3, 4, 5.
            return Enumerable.Range(System.Math.Min(value1, value2), System.Math.Abs(value2 - value1) + 1);
        }
    }
}
