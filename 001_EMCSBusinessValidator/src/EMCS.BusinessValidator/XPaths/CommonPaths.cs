/*
 * Holds the shared XPath step names and short fragments that the per-message path classes splice
 * into absolute paths; DD801Paths, for example, joins EDDContainer, a trader element and Traderid.
 * Most entries are bare element names with no leading slash. They select something only when
 * evaluated against a context node, or when appended after another path with a "/". The Header
 * entries are the exception: they use the descendant axis. Every field except Header is a static
 * string computed once when the class is first initialised, so a composed value keeps the text its
 * parts had at that moment.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class CommonPaths
    {
        /// <summary>
        /// Bare names like this are relative XPath steps. Evaluated alone, they select children of
        /// whatever context node is supplied. The message path classes prefix them with a parent
        /// path plus "/".
        /// </summary>
        internal static string ComplementaryInformation = "ComplementaryInformation";
        /// <summary>
        /// XPath name tests are case-sensitive, so the lowercase spelling must match the element or
        /// attribute name in the message exactly.
        /// </summary>
        internal static string Language = "language";
        internal static string ReferenceNumber = "ReferenceNumber";
        internal static string ActionIdentifier = "ActionIdentifier";
        internal static string ExciseProduct = "ExciseProduct";
        internal static string PolishCorrespondenceCnCodeExciseProduct = "PolishCorrespondenceCnCodeExciseProduct";
        internal static string PolishExciseProduct = "PolishExciseProduct";
        internal static string AdministrativeReferenceCode = "AdministrativeReferenceCode";
        internal static string DateOfDispatch = "DateOfDispatch";
        internal static string DeferredSubmissionFlag = "DeferredSubmissionFlag";
        internal static string DeliveryClosingFlag = "DeliveryClosingFlag";
        internal static string DeliveryDocumentAdministrativeReferenceCode = "DeliveryDocumentAdministrativeReferenceCode";
        internal static string DeliveryDocumentMode = "DeliveryDocumentMode";
        internal static string ExciseDutyRate = "ExciseDutyRate";
        internal static string LocalReferenceNumber = "LocalReferenceNumber";
        internal static string JourneyTime = "JourneyTime";
        internal static string SequenceNumber = "SequenceNumber";
        internal static string DocumentDescription = "DocumentDescription";
        internal static string DocumentReference = "DocumentReference";
        internal static string DocumentType = "DocumentType";
        internal static string ReferenceOfDocument = "ReferenceOfDocument";
        internal static string ConsignorTIN = "ConsignorTIN";
        internal static string GuaranteeReferenceNumber = "GuaranteeReferenceNumber";
        internal static string GuaranteeReferenceNumberAccessCode = "GuaranteeReferenceNumberAccessCode";
        internal static string GuarantorTIN = "GuarantorTIN";
        internal static string GuarantorTrader = "GuarantorTrader";
        internal static string GuarantorTypeCode = "GuarantorTypeCode";

        // Headers
        internal static string CorrelationIdentifier = Header + "/CorrelationIdentifier";
        /// <summary>
        /// Header is a const, so it is a compile-time constant and can be used above its
        /// declaration. If it became a plain static field, the initialisers above it would run
        /// first and read null, leaving these as "/CorrelationIdentifier" and "/DateOfPreparation"
        /// without the Header prefix.
        /// </summary>
        internal static string DateOfPreparation = Header + "/DateOfPreparation";
        /// <summary>
        /// The leading double slash is the descendant-or-self axis, so "//Header/MessageSender"
        /// finds a Header element at any depth rather than only directly under the root.
        /// </summary>
        internal const string Header = "//Header";
        internal static string MessageRecipient = Header + "/MessageRecipient";
        internal static string MessageSender = Header + "/MessageSender";

        // Packaging
        internal static string KindOfPackages = "KindOfPackages";
        internal static string NumberOfPackages = "NumberOfPackages";
        internal static string Package = "Package";
        internal static string ShippingMarks = "ShippingMarks";

        // ProductDetails
        internal static string AdditionalQuantity = "AdditionalQuantity";
        internal static string AlcoholicStrength = "AlcoholicStrength";
        internal static string AlcoholicStrengthByVolumeInPercentage = "AlcoholicStrengthByVolumeInPercentage";
        internal static string BiofuelContentMeetsQualityRequirements = "BiofuelContentMeetsQualityRequirements";
        internal static string BodyRecordUniqueReference = "BodyRecordUniqueReference";
        internal static string BrandNameOfProducts = "BrandNameOfProducts";
        internal static string CnCode = "CnCode";
        internal static string CommercialDescription = "CommercialDescription";
        internal static string DegreePlato = "DegreePlato";
        internal static string Density = "Density";
        internal static string DesignationOfOrigin = "DesignationOfOrigin";
        internal static string ExciseProductCode = "ExciseProductCode";
        internal static string FiscalMark = "FiscalMark";
        internal static string FiscalMarkUsedFlag = "FiscalMarkUsedFlag";
        internal static string FuelType = "FuelType";
        internal static string GrossWeight = "GrossWeight";
        internal static string GrossMass = "GrossMass";
        internal static string MaxRetailPrice = "MaxRetailPrice";
        internal static string NetWeight = "NetWeight";
        internal static string NetMass = "NetMass";
        internal static string NotColouredBlueAndMarkedFuelOils = "NotColouredBlueAndMarkedFuelOils";
        internal static string NotColouredRedAndMarkedFuelOils = "NotColouredRedAndMarkedFuelOils";
        internal static string Quantity = "Quantity";
        internal static string QuantityOfDisposableDevices = "QuantityOfDisposableDevices";
        internal static string SizeOfProducer = "SizeOfProducer";
        internal static string ZeroRatedExciseTax = "ZeroRatedExciseTax";

        // ShortageExcessInfo
        internal static string IndicatorOfShortageOrExcess = "IndicatorOfShortageOrExcess";
        internal static string ObservedShortageOrExcess = "ObservedShortageOrExcess";
        internal static string ObservedShortageOrExcessOfDisposableDevices = "ObservedShortageOrExcessOfDisposableDevices";
        internal static string RefusedQuantity = "RefusedQuantity";
        internal static string RefusedQuantityOfDisposableDevices = "RefusedQuantityOfDisposableDevices";

        // Seals
        internal static string SealInformation = "SealInformation";

        // Trader
        internal static string Traderid = "Traderid";
        internal static string City = "City";
        internal static string DeliveryTraderType = "deliveryTraderType";
        internal static string EoriNumber = "EoriNumber";
        /// <summary>
        /// These three are still relative: ExciseNumber is "Traderid/ExciseNumber", which selects
        /// an ExciseNumber child of a Traderid child of the context node. This works because C#
        /// runs static field initialisers in textual order and Traderid is declared above.
        /// </summary>
        internal static string ExciseNumber = Traderid + "/ExciseNumber";
        internal static string PersonalId = Traderid + "/PersonalId";
        internal static string Postcode = "Postcode";
        internal static string ReferenceOfTaxWarehouse = "ReferenceOfTaxWarehouse";
        internal static string StreetName = "StreetName";
        internal static string StreetNumber = "StreetNumber";
        internal static string TaxNumber = Traderid + "/TaxNumber";
        internal static string TraderExciseNumber = "TraderExciseNumber";
        internal static string TraderName = "TraderName";
        internal static string VatNumber = "VatNumber";

        // Transport
        internal static string IdentityOfTransportUnits = "IdentityOfTransportUnits";
        internal static string TransportModeCode = "TransportModeCode";
        internal static string TransportUnitCode = "TransportUnitCode";

        // WineProduct
        internal static string WineProduct = "WineProduct";
        /// <summary>
        /// Built from WineProduct, giving for example "WineProduct/WineGrowingZoneCode". Moving
        /// these above WineProduct would make them read null and lose the "WineProduct" prefix,
        /// because a non-const static field stays null until its own initialiser runs.
        /// </summary>
        internal static string ThirdCountryOfOrigin = WineProduct + "/ThirdCountryOfOrigin";
        internal static string WineGrowingZoneCode = WineProduct + "/WineGrowingZoneCode";
        internal static string WineProductCategory = WineProduct + "/WineProductCategory";
        internal static string WineOperation = WineProduct + "/WineOperation";
        /// <summary>
        /// Has no WineProduct prefix. On its own it matches only a WineOperationCode child of the
        /// current context node, so reaching it from a wine product node means appending it to
        /// WineOperation.
        /// </summary>
        internal static string WineOperationCode = "WineOperationCode";
    }
}
