using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE821
    /// </summary>
    internal static class IE821Paths
    {

        #region ListOfEADESAD

        /// <summary>
        /// ListOfEADESAD root path
        /// </summary>
        internal static string ListOfEADESAD = "/IE821/Body/ListOfEADESAD";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem" element
        /// </summary>
        internal static string EadEsadListItem = $"{ListOfEADESAD}/EadEsadListItem";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/TransportArrangerTrader" element
        /// </summary>
        internal static string TransportArrangerTrader = "TransportArrangerTrader";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ConsigneeTrader" element
        /// </summary>
        internal static string ConsigneeTrader = "ConsigneeTrader";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ConsigneeTrader/Traderid" element
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DeliveryPlaceCustomsOffice" element
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = "DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DeliveryPlaceCustomsOffice/ReferenceNumber" element
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DeliveryPlaceTrader" element
        /// </summary>
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DeliveryPlaceTrader/ReferenceNumber" element
        /// </summary>
        internal static string DeliveryPlaceTraderReferenceNumber = $"{DeliveryPlaceTrader}/ReferenceNumber";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DeliveryPlaceTrader/Traderid" element
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DispatchImportOffice" element
        /// </summary>
        internal static string DispatchImportOffice = "DispatchImportOffice";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/DispatchImportOffice/ReferenceNumber" element
        /// </summary>
        internal static string DispatchImportOfficeReferenceNumber = $"{DispatchImportOffice}/ReferenceNumber";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ExciseMovement" element
        /// </summary>
        internal static string ExciseMovement = "ExciseMovement";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ExciseMovement/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ExciseProductsCategory" element
        /// </summary>
        internal static string ExciseProductsCategory = "ExciseProductsCategory";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/ExciseProductsCategoryCode" element
        /// </summary>
        internal static string ExciseProductsCategoryCode = "ExciseProductsCategoryCode";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/PlaceOfDispatchTrader" element
        /// </summary>
        internal static string PlaceOfDispatchTrader = "PlaceOfDispatchTrader";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/PlaceOfDispatchTrader/ReferenceOfTaxWarehouse" element
        /// </summary>
        internal static string PlaceOfDispatchTraderReferenceOfTaxWarehouse = $"{PlaceOfDispatchTrader}/{ReferenceOfTaxWarehouse}";

        /// <summary>
        /// path of "ListOfEADESAD/EadEsadListItem/PlaceOfDispatchTrader/TraderName" element
        /// </summary>
        internal static string PlaceOfDispatchTraderTraderName = $"{PlaceOfDispatchTrader}/{TraderName}";

        #endregion
    }
}
