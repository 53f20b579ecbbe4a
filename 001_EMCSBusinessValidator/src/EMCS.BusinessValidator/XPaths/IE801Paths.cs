using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE801
    /// </summary>
    internal static class IE801Paths
    {


        #region EADESADContainer

        /// <summary>
        /// EADESADContainer root path
        /// </summary>
        internal static string EADESADContainer = "/IE801/Body/EADESADContainer";

        /// <summary>
        /// path of "EADESADContainer/BodyEadEsad"
        /// </summary>
        internal static string BodyEadEsad = $"{EADESADContainer}/BodyEadEsad";

        /// <summary>
        /// path of "BodyRecordUniqueReference"
        /// </summary>
        internal static string BodyRecordUniqueReference = "BodyRecordUniqueReference";

        /// <summary>
        /// path of "EADESADContainer/CompetentAuthorityDispatchOffice"
        /// </summary>
        internal static string CompetentAuthorityDispatchOffice = $"{EADESADContainer}/CompetentAuthorityDispatchOffice";


        /// <summary>
        /// path of "EADESADContainer/CompetentAuthorityDispatchOffice/ReferenceNumber"
        /// </summary>
        internal static string CompetentAuthorityDispatchOfficeReferenceNumber = $"{CompetentAuthorityDispatchOffice}/ReferenceNumber";

        /// <summary>
        /// path of "EADESADContainer/ComplementConsigneeTrader"
        /// </summary>
        internal static string ComplementConsigneeTrader = $"{EADESADContainer}/ComplementConsigneeTrader";


        /// <summary>
        /// path of "EADESADContainer/ComplementConsigneeTrader/MemberStateCode"
        /// </summary>
        internal static string ComplementConsigneeTraderMemberStateCode = $"{ComplementConsigneeTrader}/MemberStateCode";

        /// <summary>
        /// path of "EADESADContainer/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{EADESADContainer}/ConsigneeTrader";


        /// <summary>
        /// path of "EADESADContainer/ConsigneeTrader/Traderid"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "EADESADContainer/ConsignorTrader"
        /// </summary>
        internal static string ConsignorTrader = $"{EADESADContainer}/ConsignorTrader";

        /// <summary>
        /// path of "EADESADContainer/ConsignorTrader/TraderExciseNumber"
        /// </summary>
        internal static string ConsignorTraderTraderExciseNumber = $"{ConsignorTrader}/{TraderExciseNumber}";

        /// <summary>
        /// path of "EADESADContainer/DeliveryPlaceCustomsOffice"
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = $"{EADESADContainer}/DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "EADESADContainer/DeliveryPlaceCustomsOffice/ReferenceNumber"
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of "EADESADContainer/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{EADESADContainer}/DeliveryPlaceTrader";

        /// <summary>
        /// path of "/EADESADContainer/DeliveryPlaceTrader/City
        /// </summary>
        internal static string DeliveryPlaceTraderCity = $"{DeliveryPlaceTrader}/{City}";

        /// <summary>
        /// path of "/EADESADContainer/DeliveryPlaceTrader/Postcode
        /// </summary>
        internal static string DeliveryPlaceTraderPostcode = $"{DeliveryPlaceTrader}/{Postcode}";

        /// <summary>
        /// path of "/EADESADContainer/DeliveryPlaceTrader/StreetName
        /// </summary>
        internal static string DeliveryPlaceTraderStreetName = $"{DeliveryPlaceTrader}/{StreetName}";

        /// <summary>
        /// path of "/EADESADContainer/DeliveryPlaceTrader/Traderid
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "/EADESADContainer/DeliveryPlaceTrader/TraderName
        /// </summary>
        internal static string DeliveryPlaceTraderTraderName = $"{DeliveryPlaceTrader}/{TraderName}";
        
        /// <summary>
        /// path of "EADESADContainer/DispatchImportOffice"
        /// </summary>
        internal static string DispatchImportOffice = $"{EADESADContainer}/DispatchImportOffice";

        /// <summary>
        /// path of "EADESADContainer/DispatchImportOffice/ReferenceNumber"
        /// </summary>
        internal static string DispatchImportOfficeReferenceNumber = $"{DispatchImportOffice}/ReferenceNumber";

        /// <summary>
        /// path of "EADESADContainer/DocumentCertificate"
        /// </summary>
        internal static string DocumentCertificate = $"{EADESADContainer}/DocumentCertificate";

        /// <summary>
        /// path of "EADESADContainer/EadEsad"
        /// </summary>
        internal static string EadEsad = $"{EADESADContainer}/EadEsad";

        /// <summary>
        /// path of "EADESADContainer/EadEsad/DateOfDispatch/"
        /// </summary>
        internal static string DateOfDispatch = $"{EadEsad}/{CommonPaths.DateOfDispatch}";

        /// <summary>
        /// path of "EADESADContainer/EadEsad/ImportSad"
        /// </summary>
        internal static string ImportSad = $"{EadEsad}/ImportSad";

        /// <summary>
        /// path of "EADESADContainer/EadEsad/OriginTypeCode"
        /// </summary>
        internal static string OriginTypeCode = $"{EadEsad}/OriginTypeCode";

        /// <summary>
        /// path of "EADESADContainer/ExciseMovement"
        /// </summary>
        internal static string ExciseMovement = $"{EADESADContainer}/ExciseMovement";


        /// <summary>
        /// path of "EADESADContainer/ExciseMovement/AdministrativeReferenceCode"
        /// </summary>
        internal static string ExciseMovementAdministrativeReferenceCode = $"{ExciseMovement}/{AdministrativeReferenceCode}";

        /// <summary>
        /// path of "EADESADContainer/ExciseMovement/DateAndTimeOfValidationOfEadEsad"
        /// </summary>
        internal static string DateAndTimeOfValidationOfEadEsad = $"{ExciseMovement}/DateAndTimeOfValidationOfEadEsad";

        /// <summary>
        /// path of "EADESADContainer/FirstTransporterTrader"
        /// </summary>
        internal static string FirstTransporterTrader = $"{EADESADContainer}/FirstTransporterTrader";

        /// <summary>
        /// path of "EADESADContainer/FirstTransporterTrader/VatNumber"
        /// </summary>
        internal static string FirstTransporterTraderVatNumber = $"{FirstTransporterTrader}/{VatNumber}";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad"
        /// </summary>
        internal static string HeaderEadEsad = $"{EADESADContainer}/HeaderEadEsad";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad/DateAndTimeOfUpdateValidation"
        /// </summary>
        internal static string DateAndTimeOfUpdateValidation = $"{HeaderEadEsad}/DateAndTimeOfUpdateValidation";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad/DestinationTypeCode"
        /// </summary>
        internal static string DestinationTypeCode = $"{HeaderEadEsad}/DestinationTypeCode";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad/JourneyTime"
        /// </summary>
        internal static string JourneyTime = $"{HeaderEadEsad}/{CommonPaths.JourneyTime}";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad/SequenceNumber"
        /// </summary>
        internal static string SequenceNumber = $"{HeaderEadEsad}/{CommonPaths.SequenceNumber}";

        /// <summary>
        /// path of "EADESADContainer/HeaderEadEsad/TransportArrangement"
        /// </summary>
        internal static string TransportArrangement = $"{HeaderEadEsad}/TransportArrangement";

        /// <summary>
        /// path of "EADESADContainer/MovementGuarantee"
        /// </summary>
        internal static string MovementGuarantee = $"{EADESADContainer}/MovementGuarantee";

        /// <summary>
        /// path of "EADESADContainer/MovementGuarantee/GuarantorTrader"
        /// </summary>
        internal static string GuarantorTrader = $"{MovementGuarantee}/GuarantorTrader";

        /// <summary>
        /// path of "EADESADContainer/MovementGuarantee/GuarantorTypeCode"
        /// </summary>
        internal static string GuarantorTypeCode = $"{MovementGuarantee}/GuarantorTypeCode";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader"
        /// </summary>
        internal static string PlaceOfDispatchTrader = $"{EADESADContainer}/PlaceOfDispatchTrader";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader/City"
        /// </summary>
        internal static string PlaceOfDispatchTraderCity = $"{PlaceOfDispatchTrader}/{City}";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader/Postcode"
        /// </summary>
        internal static string PlaceOfDispatchTraderPostcode = $"{PlaceOfDispatchTrader}/{Postcode}";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader/StreetName"
        /// </summary>
        internal static string PlaceOfDispatchTraderStreetName = $"{PlaceOfDispatchTrader}/{StreetName}";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader/TraderName"
        /// </summary>
        internal static string PlaceOfDispatchTraderTraderName = $"{PlaceOfDispatchTrader}/{TraderName}";

        /// <summary>
        /// path of "EADESADContainer/PlaceOfDispatchTrader/ReferenceOfTaxWarehouse"
        /// </summary>
        internal static string PlaceOfDispatchTraderReferenceOfTaxWarehouse = $"{PlaceOfDispatchTrader}/ReferenceOfTaxWarehouse";

        /// <summary>
        /// path of "EADESADContainer/TransportArrangerTrader"
        /// </summary>
        internal static string TransportArrangerTrader = $"{EADESADContainer}/TransportArrangerTrader";

        /// <summary>
        /// path of "EADESADContainer/TransportDetails"
        /// </summary>
        internal static string TransportDetails = $"{EADESADContainer}/TransportDetails";

        /// <summary>
        /// path of "EADESADContainer/TransportMode"
        /// </summary>
        internal static string TransportMode = $"{EADESADContainer}/TransportMode";

        /// <summary>
        /// path of "EADESADContainer/TransportMode/TransportModeCode"
        /// </summary>
        internal static string TransportModeTransportModeCode = $"{TransportMode}/TransportModeCode";

        /// <summary>
        /// path of "EADESADContainer/TransportMode/TransportModeComplementaryInformation"
        /// </summary>
        internal static string TransportModeComplementaryInformation = $"{TransportMode}/{ComplementaryInformation}";

        /// <summary>
        /// path of "WineProduct"
        /// </summary>
        internal static string WineProduct = "WineProduct";

        /// <summary>
        /// path of "WineProduct/ThirdCountryOfOrigin"
        /// </summary>
        internal static string WineProductThirdCountryOfOrigin = $"{WineProduct}/ThirdCountryOfOrigin";






        #endregion

    }
}
