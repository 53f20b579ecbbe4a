/*
 * Pairs an ExciseProductParameters key with a quantity and an optional additional quantity, and
 * uses value equality over all three.
 */
using System;

namespace EMCS.BusinessValidator.Types
{
    public class ExciseProductQuantities
    {
        public ExciseProductQuantities(ExciseProductParameters parameters)
        {
            // Parameters must not be null, because GetHashCode calls it without a check.
            if (parameters == null)
            {
                throw new ArgumentException("Wartośc null jest niedopuszczalna", nameof(parameters));
            }
            Parameters = parameters;
        }

        public ExciseProductParameters Parameters { get; private set; }

        public decimal Quantity { get; set; }

        public decimal? AdditionalQuantity { get; set; }

        #region object implementation  

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (ExciseProductQuantities)obj;
            // Nullable decimals compare by value and two nulls count as equal. Decimal equality
            // ignores trailing zeros, so 1.0 equals 1.00.
            return Quantity.Equals(other.Quantity) &&
                   Equals(AdditionalQuantity, other.AdditionalQuantity) &&
                   Equals(Parameters, other.Parameters);
        }

        public override int GetHashCode()
        {
            // Hashes only Parameters. Objects that differ only in quantity collide, which still
            // holds the rule that equal objects share a hash.
            return Parameters.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} Quantity:{1}, AdditionalQuantity:{2}", 
                Parameters, Quantity, AdditionalQuantity);
        }

        #endregion
    }
}
