/*
 * Holds one product line with every value kept as raw text, numbers included. Eleven of these
 * fields match the ExciseProductParameters constructor arguments, and that constructor turns null
 * into empty strings. Numeric checks, such as the density test in RefeProd, parse the text when
 * they need it.
 */
namespace EMCS.BusinessValidator.Context
{
    public class Product
    {
        public string ExciseProductCode { get; set; }

        public string ExciseProductCategory { get; set; }

        public string BodyUniqueReferenceNumber { get; set; }

        public string CnCode { get; set; }

        public string AlcoholicStrength { get; set; }

        public string DegreePlato { get; set; }

        public string FuelType { get; set; }

        public string NotColouredRedAndMarkedFuelOils { get; set; }

        public string NotColouredBlueAndMarkedFuelOils { get; set; }

        public string FiscalMark { get; set; }

        public string FiscalMarkUsedFlag { get; set; }

        public string SizeOfProducer { get; set; }

        public string Density { get; set; }

        public string Quantity { get; set; }

        public string AdditionalQuantity { get; set; }

        public string QuantityOfDisposableDevices { get; set; }
    }
}
