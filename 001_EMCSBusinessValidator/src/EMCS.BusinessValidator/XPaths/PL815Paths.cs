using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL815
    /// </summary>
    internal static class PL815Paths
    {
        /// <summary>
        /// path of "/PL815/Body/SubmittedDraftOfEADESAD"
        /// </summary>
        internal static string SubmittedDraftOfEADESAD = "/PL815/Body/SubmittedDraftOfEADESAD";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/Attributes"
        /// </summary>
        internal static string Attributes = $"{SubmittedDraftOfEADESAD}/Attributes";

        /// <summary>
        /// path of "{Attributes}/SubmissionMessageType"
        /// </summary>
        internal static string SubmissionMessageType = $"{Attributes}/SubmissionMessageType";

        /// <summary>
        /// path of "{Attributes}/MovementCode"
        /// </summary>
        internal static string MovementCode = $"{Attributes}/MovementCode";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/BodyEadEsad"
        /// </summary>
        internal static string BodyEadEsad = $"{SubmittedDraftOfEADESAD}/BodyEadEsad";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/CompetentAuthorityDispatchOffice"
        /// </summary>
        internal static string CompetentAuthorityDispatchOffice = $"{SubmittedDraftOfEADESAD}/CompetentAuthorityDispatchOffice";

        /// <summary>
        /// path of "{CompetentAuthorityDispatchOffice}/ReferenceNumber"
        /// </summary>
        internal static string CompetentAuthorityDispatchOfficeReferenceNumber = $"{CompetentAuthorityDispatchOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/ComplementConsigneeTrader"
        /// </summary>
        internal static string ComplementConsigneeTrader = $"{SubmittedDraftOfEADESAD}/ComplementConsigneeTrader";

        /// <summary>
        /// path of "{ComplementConsigneeTrader}/MemberStateCode"
        /// </summary>
        internal static string ComplementConsigneeTraderMemberStateCode = $"{ComplementConsigneeTrader}/MemberStateCode";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{SubmittedDraftOfEADESAD}/ConsigneeTrader";

        /// <summary>
        /// path of "{ConsigneeTrader}/{Traderid}"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{ConsigneeTrader}/{EoriNumber}"
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/ConsignorTrader"
        /// </summary>
        internal static string ConsignorTrader = $"{SubmittedDraftOfEADESAD}/ConsignorTrader";

        /// <summary>
        /// path of "{ConsignorTrader}/{TraderExciseNumber}"
        /// </summary>
        internal static string ConsignorTraderTraderExciseNumber = $"{ConsignorTrader}/{TraderExciseNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/DeliveryPlaceCustomsOffice"
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = $"{SubmittedDraftOfEADESAD}/DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "{DeliveryPlaceCustomsOffice}/ReferenceNumber"
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{SubmittedDraftOfEADESAD}/DeliveryPlaceTrader";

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
        /// path of "{SubmittedDraftOfEADESAD}/DispatchImportOffice"
        /// </summary>
        internal static string DispatchImportOffice = $"{SubmittedDraftOfEADESAD}/DispatchImportOffice";

        /// <summary>
        /// path of "{DispatchImportOffice}/ReferenceNumber"
        /// </summary>
        internal static string DispatchImportOfficeReferenceNumber = $"{DispatchImportOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/DocumentCertificate"
        /// </summary>
        internal static string DocumentCertificate = $"{SubmittedDraftOfEADESAD}/DocumentCertificate";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/EadEsadDraft"
        /// </summary>
        internal static string EadEsadDraft = $"{SubmittedDraftOfEADESAD}/EadEsadDraft";

        /// <summary>
        /// path of "{EadEsadDraft}/{CommonPaths.DateOfDispatch}"
        /// </summary>
        internal static string DateOfDispatch = $"{EadEsadDraft}/{CommonPaths.DateOfDispatch}";

        /// <summary>
        /// path of "{EadEsadDraft}/ImportSad"
        /// </summary>
        internal static string ImportSad = $"{EadEsadDraft}/ImportSad";

        /// <summary>
        /// path of "{EadEsadDraft}/{CommonPaths.LocalReferenceNumber}"
        /// </summary>
        internal static string LocalReferenceNumber = $"{EadEsadDraft}/{CommonPaths.LocalReferenceNumber}";

        /// <summary>
        /// path of "{EadEsadDraft}/OriginTypeCode"
        /// </summary>
        internal static string OriginTypeCode = $"{EadEsadDraft}/OriginTypeCode";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/FirstTransporterTrader"
        /// </summary>
        internal static string FirstTransporterTrader = $"{SubmittedDraftOfEADESAD}/FirstTransporterTrader";

        /// <summary>
        /// path of "{FirstTransporterTrader}/{VatNumber}"
        /// </summary>
        internal static string FirstTransporterTraderVatNumber = $"{FirstTransporterTrader}/{VatNumber}";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/HeaderEadEsad"
        /// </summary>
        internal static string HeaderEadEsad = $"{SubmittedDraftOfEADESAD}/HeaderEadEsad";

        /// <summary>
        /// path of "{HeaderEadEsad}/DestinationTypeCode"
        /// </summary>
        internal static string DestinationTypeCode = $"{HeaderEadEsad}/DestinationTypeCode";

        /// <summary>
        /// path of "{HeaderEadEsad}/{CommonPaths.JourneyTime}"
        /// </summary>
        internal static string JourneyTime = $"{HeaderEadEsad}/{CommonPaths.JourneyTime}";

        /// <summary>
        /// path of "{HeaderEadEsad}/TransportArrangement"
        /// </summary>
        internal static string TransportArrangement = $"{HeaderEadEsad}/TransportArrangement";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/MovementGuarantee"
        /// </summary>
        internal static string MovementGuarantee = $"{SubmittedDraftOfEADESAD}/MovementGuarantee";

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
        /// path of "{SubmittedDraftOfEADESAD}/PlaceOfDispatchTrader"
        /// </summary>
        internal static string PlaceOfDispatchTrader = $"{SubmittedDraftOfEADESAD}/PlaceOfDispatchTrader";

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
        /// path of "{SubmittedDraftOfEADESAD}/TransportArrangerTrader"
        /// </summary>
        internal static string TransportArrangerTrader = $"{SubmittedDraftOfEADESAD}/TransportArrangerTrader";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/TransportDetails"
        /// </summary>
        internal static string TransportDetails = $"{SubmittedDraftOfEADESAD}/TransportDetails";

        /// <summary>
        /// path of "{SubmittedDraftOfEADESAD}/TransportMode"
        /// </summary>
        internal static string TransportMode = $"{SubmittedDraftOfEADESAD}/TransportMode";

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
