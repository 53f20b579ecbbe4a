using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE813
    /// </summary>
    internal static class IE813Paths
    {

        #region ChangeOfDestination

        /// <summary>
        /// ChangeOfDestination root path
        /// </summary>
        internal static string ChangeOfDestination = "/IE813/Body/ChangeOfDestination";

        /// <summary>
        /// ChangeOfDestination's Attributes
        /// </summary>
        internal static string Attributes = $"{ChangeOfDestination}/Attributes";


        /// <summary>
        /// path of "ChangeOfDestination/Attributes/DateAndTimeOfValidationOfChangeOfDestination"
        /// </summary>
        internal static string DateAndTimeOfValidationOfChangeOfDestination = $"{Attributes}/DateAndTimeOfValidationOfChangeOfDestination";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged"
        /// </summary>
        internal static string DestinationChanged = $"{ChangeOfDestination}/DestinationChanged";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DestinationTypeCode"
        /// </summary>
        internal static string DestinationTypeCode = $"{DestinationChanged}/DestinationTypeCode";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceCustomsOffice"
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = $"{DestinationChanged}/DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceCustomsOffice/ReferenceNumber"
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{DestinationChanged}/DeliveryPlaceTrader";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/CityName"
        /// </summary>
        internal static string DeliveryPlaceTraderCity = $"{DeliveryPlaceTrader}/{City}";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/PostalCode"
        /// </summary>
        internal static string DeliveryPlaceTraderPostcode = $"{DeliveryPlaceTrader}/{Postcode}";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/StreetName"
        /// </summary>
        internal static string DeliveryPlaceTraderStreetName = $"{DeliveryPlaceTrader}/{StreetName}";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/TraderId"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/TraderName"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderName = $"{DeliveryPlaceTrader}/{TraderName}";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/MovementGuarantee"
        /// </summary>
        internal static string MovementGuarantee = $"{DestinationChanged}/MovementGuarantee";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/MovementGuarantee/GuarantorTrader"
        /// </summary>
        internal static string GuarantorTrader = $"{MovementGuarantee}/GuarantorTrader";


        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/MovementGuarantee/GuarantorTypeCode"
        /// </summary>
        internal static string GuarantorTypeCode = $"{MovementGuarantee}/GuarantorTypeCode";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/NewConsigneeTrader"
        /// </summary>
        internal static string NewConsigneeTrader = $"{DestinationChanged}/NewConsigneeTrader";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/NewConsigneeTrader/EoriNumber"
        /// </summary>
        internal static string NewConsigneeTraderEoriNumber = $"{NewConsigneeTrader}/EoriNumber";

        /// <summary>
        /// path of "ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid"
        /// </summary>
        internal static string NewConsigneeTraderTraderid = $"{NewConsigneeTrader}/{Traderid}";


        /// <summary>
        /// path of "ChangeOfDestination/NewTransportArrangerTrader"
        /// </summary>
        internal static string NewTransportArrangerTrader = $"{ChangeOfDestination}/NewTransportArrangerTrader";

        /// <summary>
        /// path of "ChangeOfDestination/NewTransportArrangerTrader/VatNumber"
        /// </summary>
        internal static string NewTransportArrangerTraderVatNumber = $"{NewTransportArrangerTrader}/VatNumber";


        /// <summary>
        /// path of "ChangeOfDestination/TransportDetails"
        /// </summary>
        internal static string TransportDetails = $"{ChangeOfDestination}/TransportDetails";


        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad"
        /// </summary>
        internal static string UpdateEadEsad = $"{ChangeOfDestination}/UpdateEadEsad";


        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/ChangedTransportArrangement"
        /// </summary>
        internal static string ChangedTransportArrangement = $"{UpdateEadEsad}/ChangedTransportArrangement";


        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/AdministrativeReferenceCode"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{UpdateEadEsad}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/JourneyTime"
        /// </summary>
        internal static string JourneyTime = $"{UpdateEadEsad}/{CommonPaths.JourneyTime}";

        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/SequenceNumber"
        /// </summary>
        internal static string SequenceNumber = $"{UpdateEadEsad}/{CommonPaths.SequenceNumber}";


        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/TransportModeCode"
        /// </summary>
        internal static string TransportModeCode = $"{UpdateEadEsad}/{CommonPaths.TransportModeCode}";


        /// <summary>
        /// path of "ChangeOfDestination/UpdateEadEsad/ComplementaryInformation"
        /// </summary>
        internal static string UpdateEadEsadComplementaryInformation = $"{UpdateEadEsad}/{ComplementaryInformation}";
        #endregion
    }
}
