/*
 * Acts as an immutable value key for an excise product. The constructor turns every null argument
 * into an empty string, Equals compares all eleven fields, and GetHashCode combines the same
 * fields once and caches the result. Because the setters are private and no field is null, equal
 * instances hash alike and the cached hash stays valid. ExciseProductQuantities relies on this for
 * its own equality and hashing.
 */
namespace EMCS.BusinessValidator.Types
{
    public class ExciseProductParameters
    {
        /// <summary>
        /// Cached result of GetHashCode, valid only once hashReady is true.
        /// </summary>
        private int hash;

        private bool hashReady;

        public ExciseProductParameters(string exciseProductCode, string cnCode, string alcoholicStrength,
            string degreePlato, string fuelType, string notColouredRedAndMarkedFuelOils,
            string notColouredBlueAndMarkedFuelOils, string fiscalMark, string fiscalMarkUsedFlag,
            string sizeOfProducer, string density)
        {
            // Mapping null to empty makes a missing value equal to an empty one, and lets
            // GetHashCode call each field's GetHashCode without null checks.
            ExciseProductCode = exciseProductCode ?? string.Empty;
            CnCode = cnCode ?? string.Empty;
            AlcoholicStrength = alcoholicStrength ?? string.Empty;
            DegreePlato = degreePlato ?? string.Empty;
            FuelType = fuelType ?? string.Empty;
            NotColouredRedAndMarkedFuelOils = notColouredRedAndMarkedFuelOils ?? string.Empty;
            NotColouredBlueAndMarkedFuelOils = notColouredBlueAndMarkedFuelOils ?? string.Empty;
            FiscalMark = fiscalMark ?? string.Empty;
            FiscalMarkUsedFlag = fiscalMarkUsedFlag ?? string.Empty;
            SizeOfProducer = sizeOfProducer ?? string.Empty;
            Density = density ?? string.Empty;
        }

        public string ExciseProductCode { get; private set; }

        public string CnCode { get; private set; }

        public string AlcoholicStrength { get; private set; }

        public string DegreePlato { get; private set; }
        
        public string FuelType { get; private set; }

        public string NotColouredRedAndMarkedFuelOils { get; private set; }

        public string NotColouredBlueAndMarkedFuelOils { get; private set; }

        public string FiscalMark { get; private set; }

        public string FiscalMarkUsedFlag { get; private set; }

        public string SizeOfProducer { get; private set; }

        public string Density { get; private set; }

        #region object implementation

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Requires an exact runtime type match, so instances of different types are never
            // equal even when their fields match.
            if (GetType() != obj.GetType())
            {
                return false;
            }

            var other = (ExciseProductParameters)obj;

            // For strings, object.Equals ends in string equality, which is ordinal and
            // case-sensitive, so '27101943' and ' 27101943' differ.
            return Equals(ExciseProductCode, other.ExciseProductCode) &&
                   Equals(CnCode, other.CnCode) &&
                   Equals(AlcoholicStrength, other.AlcoholicStrength) &&
                   Equals(DegreePlato, other.DegreePlato) &&
                   Equals(FuelType, other.FuelType) &&
                   Equals(NotColouredRedAndMarkedFuelOils, other.NotColouredRedAndMarkedFuelOils) &&
                   Equals(NotColouredBlueAndMarkedFuelOils, other.NotColouredBlueAndMarkedFuelOils) &&
                   Equals(FiscalMark, other.FiscalMark) &&
                   Equals(FiscalMarkUsedFlag, other.FiscalMarkUsedFlag) &&
                   Equals(SizeOfProducer, other.SizeOfProducer) &&
                   Equals(Density, other.Density);
        }

        public override int GetHashCode()
        {
            if (!hashReady)
            {
                // Starts from seed 13, then applies hash = hash*7 + field hash in a fixed order.
                // For two fields hashing to 1 and 2 the steps are 13, 92, 646. Because order
                // counts, swapping two field values changes the result.
                hash = 13;
                hash = (hash * 7) + ExciseProductCode.GetHashCode();
                hash = (hash * 7) + CnCode.GetHashCode();                
                hash = (hash * 7) + AlcoholicStrength.GetHashCode();
                hash = (hash * 7) + DegreePlato.GetHashCode();
                hash = (hash * 7) + FuelType.GetHashCode();
                hash = (hash * 7) + NotColouredRedAndMarkedFuelOils.GetHashCode();
                hash = (hash * 7) + NotColouredBlueAndMarkedFuelOils.GetHashCode();
                hash = (hash * 7) + FiscalMark.GetHashCode();
                hash = (hash * 7) + FiscalMarkUsedFlag.GetHashCode();
                hash = (hash * 7) + SizeOfProducer.GetHashCode();
                hash = (hash * 7) + Density.GetHashCode();
                // The flag is set only after the hash is complete; the fields cannot change after
                // construction, so the cached value stays correct.
                hashReady = true;
            }

            return hash;
        }

        public override string ToString()
        {
            // Shows only the code and the CN code, e.g. 'E200 (27101943)', so two unequal
            // instances can print the same text.
            return ExciseProductCode + " (" + CnCode + ")";
        }

        #endregion
    }
}
