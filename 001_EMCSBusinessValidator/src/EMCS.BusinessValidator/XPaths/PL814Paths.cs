using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL814
    /// </summary>
    internal static class PL814Paths
    {
        /// <summary>
        /// path of "/PL814/Body/SubmittedDraftOfDelivery"
        /// </summary>
        internal static string SubmittedDraftOfDelivery = "/PL814/Body/SubmittedDraftOfDelivery";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/Attributes"
        /// </summary>
        internal static string Attributes = $"{SubmittedDraftOfDelivery}/Attributes";

        /// <summary>
        /// path of "{Attributes}/SubmissionMessageType"
        /// </summary>
        internal static string SubmissionMessageType = $"{Attributes}/SubmissionMessageType";

        /// <summary>
        /// path of "{Attributes}/MovementCode"
        /// </summary>
        internal static string MovementCode = $"{Attributes}/MovementCode";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/BodyEad"
        /// </summary>
        internal static string BodyEad = $"{SubmittedDraftOfDelivery}/BodyEad";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/CompetentAuthorityDispatchOffice"
        /// </summary>
        internal static string CompetentAuthorityDispatchOffice = $"{SubmittedDraftOfDelivery}/CompetentAuthorityDispatchOffice";

        /// <summary>
        /// path of "{CompetentAuthorityDispatchOffice}/ReferenceNumber"
        /// </summary>
        internal static string CompetentAuthorityDispatchOfficeReferenceNumber = $"{CompetentAuthorityDispatchOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/ComplementConsigneeTrader"
        /// </summary>
        internal static string ComplementConsigneeTrader = $"{SubmittedDraftOfDelivery}/ComplementConsigneeTrader";

        /// <summary>
        /// path of "{ComplementConsigneeTrader}/MemberStateCode"
        /// </summary>
        internal static string ComplementConsigneeTraderMemberStateCode = $"{ComplementConsigneeTrader}/MemberStateCode";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{SubmittedDraftOfDelivery}/ConsigneeTrader";

        /// <summary>
        /// path of "{ConsigneeTrader}/{Traderid}"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{ConsigneeTrader}/{EoriNumber}"
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/ConsignorTrader"
        /// </summary>
        internal static string ConsignorTrader = $"{SubmittedDraftOfDelivery}/ConsignorTrader";

        /// <summary>
        /// path of "{ConsignorTrader}/{TraderExciseNumber}"
        /// </summary>
        internal static string ConsignorTraderTraderExciseNumber = $"{ConsignorTrader}/{TraderExciseNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/DeliveryPlaceCustomsOffice"
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = $"{SubmittedDraftOfDelivery}/DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "{DeliveryPlaceCustomsOffice}/ReferenceNumber"
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{SubmittedDraftOfDelivery}/DeliveryPlaceTrader";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{City}"
        /// </summary>
        internal static string DeliveryPlaceTraderCity = $"{DeliveryPlaceTrader}/{City}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{Postcode}"
        /// </summary>
        internal static string DeliveryPlaceTraderPostcode = $"{DeliveryPlaceTrader}/{Postcode}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{StreetName}"
        /// </summary>
        internal static string DeliveryPlaceTraderStreetName = $"{DeliveryPlaceTrader}/{StreetName}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{Traderid}"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{TraderName}"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderName = $"{DeliveryPlaceTrader}/{TraderName}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/DispatchImportOffice"
        /// </summary>
        internal static string DispatchImportOffice = $"{SubmittedDraftOfDelivery}/DispatchImportOffice";

        /// <summary>
        /// path of "{DispatchImportOffice}/ReferenceNumber"
        /// </summary>
        internal static string DispatchImportOfficeReferenceNumber = $"{DispatchImportOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/DocumentCertificate"
        /// </summary>
        internal static string DocumentCertificate = $"{SubmittedDraftOfDelivery}/DocumentCertificate";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/EadDraft"
        /// </summary>
        internal static string EadDraft = $"{SubmittedDraftOfDelivery}/EadDraft";

        /// <summary>
        /// path of "{EadDraft}/{CommonPaths.DateOfDispatch}"
        /// </summary>
        internal static string DateOfDispatch = $"{EadDraft}/{CommonPaths.DateOfDispatch}";

        /// <summary>
        /// path of "{EadDraft}/ImportSad"
        /// </summary>
        internal static string ImportSad = $"{EadDraft}/ImportSad";

        /// <summary>
        /// path of "{EadDraft}/{CommonPaths.LocalReferenceNumber}"
        /// </summary>
        internal static string LocalReferenceNumber = $"{EadDraft}/{CommonPaths.LocalReferenceNumber}";

        /// <summary>
        /// path of "{EadDraft}/OriginTypeCode"
        /// </summary>
        internal static string OriginTypeCode = $"{EadDraft}/OriginTypeCode";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/FirstTransporterTrader"
        /// </summary>
        internal static string FirstTransporterTrader = $"{SubmittedDraftOfDelivery}/FirstTransporterTrader";

        /// <summary>
        /// path of "{FirstTransporterTrader}/{VatNumber}"
        /// </summary>
        internal static string FirstTransporterTraderVatNumber = $"{FirstTransporterTrader}/{VatNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/HeaderEad"
        /// </summary>
        internal static string HeaderEad = $"{SubmittedDraftOfDelivery}/HeaderEad";

        /// <summary>
        /// path of "{HeaderEad}/DestinationTypeCode"
        /// </summary>
        internal static string DestinationTypeCode = $"{HeaderEad}/DestinationTypeCode";

        /// <summary>
        /// path of "{HeaderEad}/{CommonPaths.JourneyTime}"
        /// </summary>
        internal static string JourneyTime = $"{HeaderEad}/{CommonPaths.JourneyTime}";

        /// <summary>
        /// path of "{HeaderEad}/TransportArrangement"
        /// </summary>
        internal static string TransportArrangement = $"{HeaderEad}/TransportArrangement";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/MovementGuarantee"
        /// </summary>
        internal static string MovementGuarantee = $"{SubmittedDraftOfDelivery}/MovementGuarantee";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuarantorTrader}"
        /// </summary>
        internal static string MovementGuaranteeGuarantorTrader = $"{MovementGuarantee}/{GuarantorTrader}";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuarantorTypeCode}"
        /// </summary>
        internal static string MovementGuaranteeGuarantorTypeCode = $"{MovementGuarantee}/{GuarantorTypeCode}";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuaranteeReferenceNumber}"
        /// </summary>
        internal static string MovementGuaranteeGuaranteeReferenceNumber = $"{MovementGuarantee}/{GuaranteeReferenceNumber}";

        /// <summary>
        /// path of "{MovementGuarantee}/{ConsignorTIN}"
        /// </summary>
        internal static string MovementGuaranteeConsignorTIN = $"{MovementGuarantee}/{ConsignorTIN}";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuarantorTIN}"
        /// </summary>
        internal static string MovementGuaranteeGuarantorTIN = $"{MovementGuarantee}/{GuarantorTIN}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/PlaceOfDispatchTrader"
        /// </summary>
        internal static string PlaceOfDispatchTrader = $"{SubmittedDraftOfDelivery}/PlaceOfDispatchTrader";

        /// <summary>
        /// path of "{PlaceOfDispatchTrader}/{City}"
        /// </summary>
        internal static string PlaceOfDispatchTraderCity = $"{PlaceOfDispatchTrader}/{City}";

        /// <summary>
        /// path of "{PlaceOfDispatchTrader}/{Postcode}"
        /// </summary>
        internal static string PlaceOfDispatchTraderPostcode = $"{PlaceOfDispatchTrader}/{Postcode}";

        /// <summary>
        /// path of "{PlaceOfDispatchTrader}/{StreetName}"
        /// </summary>
        internal static string PlaceOfDispatchTraderStreetName = $"{PlaceOfDispatchTrader}/{StreetName}";

        /// <summary>
        /// path of "{PlaceOfDispatchTrader}/{TraderName}"
        /// </summary>
        internal static string PlaceOfDispatchTraderTraderName = $"{PlaceOfDispatchTrader}/{TraderName}";

        /// <summary>
        /// path of "{PlaceOfDispatchTrader}/{ReferenceOfTaxWarehouse}"
        /// </summary>
        internal static string PlaceOfDispatchTraderReferenceOfTaxWarehouse = $"{PlaceOfDispatchTrader}/{ReferenceOfTaxWarehouse}";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/TransportArrangerTrader"
        /// </summary>
        internal static string TransportArrangerTrader = $"{SubmittedDraftOfDelivery}/TransportArrangerTrader";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/TransportDetails"
        /// </summary>
        internal static string TransportDetails = $"{SubmittedDraftOfDelivery}/TransportDetails";

        /// <summary>
        /// path of "{SubmittedDraftOfDelivery}/TransportMode"
        /// </summary>
        internal static string TransportMode = $"{SubmittedDraftOfDelivery}/TransportMode";

        /// <summary>
        /// path of "{TransportMode}/TransportModeCode"
        /// </summary>
        internal static string TransportModeTransportModeCode = $"{TransportMode}/TransportModeCode";

        /// <summary>
        /// path of "{TransportMode}/{ComplementaryInformation}"
        /// </summary>
        internal static string TransportModeComplementaryInformation = $"{TransportMode}/{ComplementaryInformation}";

        /// <summary>
        /// path of "WineProduct"
        /// </summary>
        internal static string WineProduct = "WineProduct";

        /// <summary>
        /// path of "{WineProduct}/ThirdCountryOfOrigin"
        /// </summary>
        internal static string WineProductThirdCountryOfOrigin = $"{WineProduct}/ThirdCountryOfOrigin";
    }
}
