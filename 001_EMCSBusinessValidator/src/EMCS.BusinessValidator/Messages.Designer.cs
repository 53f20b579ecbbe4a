namespace EMCS.BusinessValidator
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    public class Messages
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EMCS.BusinessValidator.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string BC12_language_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("BC12_language_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string C002_language_MISSING
        {
            get
            {
                return ResourceManager.GetString("C002_language_MISSING", resourceCulture);
            }
        }

        public static string C002_language_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("C002_language_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string C116_ConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("C116_ConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string C116_ConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("C116_ConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string DD705_PL_RequestingEconomicOperator_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD705_PL_RequestingEconomicOperator_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD705_PL_RequestingEconomicOperator_RequestingEconomicOperator_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD705_PL_RequestingEconomicOperator_RequestingEconomicOperator_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD817_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD817_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD817_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD817_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD817_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD817_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD817_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD817_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD818_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string DD818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string DD818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD818_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("DD818_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string DD818B_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("DD818B_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALU" +
                        "E_1", resourceCulture);
            }
        }

        public static string DD818B_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("DD818B_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALU" +
                        "E_2", resourceCulture);
            }
        }

        public static string DeliveryClosingFlag_InvalidValue
        {
            get
            {
                return ResourceManager.GetString("DeliveryClosingFlag_InvalidValue", resourceCulture);
            }
        }

        public static string IE701_BC11_MemberStateCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE701_BC11_MemberStateCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE701_C044_RequestMessageName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C044_RequestMessageName_MISSING", resourceCulture);
            }
        }

        public static string IE701_C044_RequestMessageName_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE701_C044_RequestMessageName_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE701_C050_ReferenceRequest_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C050_ReferenceRequest_MISSING", resourceCulture);
            }
        }

        public static string IE701_C050_ReferenceRequest_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE701_C050_ReferenceRequest_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE701_C051_ReferenceSynchronisation_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C051_ReferenceSynchronisation_MISSING", resourceCulture);
            }
        }

        public static string IE701_C051_ReferenceSynchronisation_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE701_C051_ReferenceSynchronisation_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE701_C052_EaadListRequest_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C052_EaadListRequest_MISSING", resourceCulture);
            }
        }

        public static string IE701_C052_EaadListRequest_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE701_C052_EaadListRequest_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE701_C069_StatisticsEndDate_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C069_StatisticsEndDate_MISSING", resourceCulture);
            }
        }

        public static string IE701_C069_StatisticsStartDate_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE701_C069_StatisticsStartDate_MISSING", resourceCulture);
            }
        }

        public static string IE701_R116_ConcernedQuarter_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE701_R116_ConcernedQuarter_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE701_TR0108_StatisticsEndDate_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE701_TR0108_StatisticsEndDate_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE701_TR9080_PeriodToDate_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE701_TR9080_PeriodToDate_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE701_TR9110_Extraction_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE701_TR9110_Extraction_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC11_MemberStateCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC11_MemberStateCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC17_KindOfPackages_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC17_KindOfPackages_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC35_TransportUnitCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC35_TransportUnitCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC36_ExciseProductCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC36_ExciseProductCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC41_WineOperationCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC41_WineOperationCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_BC67_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_BC67_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_C006_DocumentCertificate_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C006_DocumentCertificate_MISSING", resourceCulture);
            }
        }

        public static string IE801_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE801_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C012_DispatchImportOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C012_DispatchImportOffice_MISSING", resourceCulture);
            }
        }

        public static string IE801_C012_DispatchImportOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C012_DispatchImportOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C012_PlaceOfDispatchTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C012_PlaceOfDispatchTrader_MISSING", resourceCulture);
            }
        }

        public static string IE801_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C013_DeliveryPlaceCustomsOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C013_DeliveryPlaceCustomsOffice_MISSING", resourceCulture);
            }
        }

        public static string IE801_C013_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C013_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C013_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C013_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string IE801_C013_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C013_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C017_GuarantorTrader_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_C017_GuarantorTrader_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_C045_ThirdCountryOfOrigin_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C045_ThirdCountryOfOrigin_MISSING", resourceCulture);
            }
        }

        public static string IE801_C045_ThirdCountryOfOrigin_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C045_ThirdCountryOfOrigin_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C047_AlcoholicStrength_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C047_AlcoholicStrength_MISSING", resourceCulture);
            }
        }

        public static string IE801_C047_AlcoholicStrength_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C047_AlcoholicStrength_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C047_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE801_C047_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE801_C048_DegreePlato_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C048_DegreePlato_MISSING", resourceCulture);
            }
        }

        public static string IE801_C048_DegreePlato_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C048_DegreePlato_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C048_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE801_C048_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE801_C049_Density_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C049_Density_MISSING", resourceCulture);
            }
        }

        public static string IE801_C049_Density_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C049_Density_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C049_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE801_C049_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE801_C066_DateOfUpdateValidation_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_C066_DateOfUpdateValidation_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_C073_KindOfPackages_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE801_C073_KindOfPackages_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE801_C073_NumberOfPackages_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C073_NumberOfPackages_MISSING", resourceCulture);
            }
        }

        public static string IE801_C073_NumberOfPackages_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C073_NumberOfPackages_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C074_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C074_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE801_C074_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C074_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C078_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C078_City_MISSING", resourceCulture);
            }
        }

        public static string IE801_C078_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C078_Postcode_MISSING", resourceCulture);
            }
        }

        public static string IE801_C078_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C078_StreetName_MISSING", resourceCulture);
            }
        }

        public static string IE801_C079_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C079_TraderName_MISSING", resourceCulture);
            }
        }

        public static string IE801_C084_ComplementConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C084_ComplementConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string IE801_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C096_ImportSad_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C096_ImportSad_MISSING", resourceCulture);
            }
        }

        public static string IE801_C096_ImportSad_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C096_ImportSad_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_C101_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C101_City_MISSING", resourceCulture);
            }
        }

        public static string IE801_C101_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C101_Postcode_MISSING", resourceCulture);
            }
        }

        public static string IE801_C101_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C101_StreetName_MISSING", resourceCulture);
            }
        }

        public static string IE801_C101_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C101_TraderName_MISSING", resourceCulture);
            }
        }

        public static string IE801_C102_TransportArrangerTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE801_C102_TransportArrangerTrader_MISSING", resourceCulture);
            }
        }

        public static string IE801_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE801_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE801_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_R027_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_R027_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE801_R054_JourneyTime_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE801_R054_JourneyTime_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE810_BC43_CancellationReasonCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE810_BC43_CancellationReasonCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE810_PL_Sender_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE810_PL_Sender_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE810_TR9060_DateAndTimeOfValidationOfCancellation_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE810_TR9060_DateAndTimeOfValidationOfCancellation_MISSING", resourceCulture);
            }
        }

        public static string IE810_TR9060_DateAndTimeOfValidationOfCancellation_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE810_TR9060_DateAndTimeOfValidationOfCancellation_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_BC35_TransportUnitCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_BC35_TransportUnitCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_BC67_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_BC67_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE813_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C017_GuarantorTrader_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_C017_GuarantorTrader_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_C073_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C073_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C074_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C074_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE813_C078_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C078_City_MISSING", resourceCulture);
            }
        }

        public static string IE813_C078_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C078_Postcode_MISSING", resourceCulture);
            }
        }

        public static string IE813_C078_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C078_StreetName_MISSING", resourceCulture);
            }
        }

        public static string IE813_C079_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C079_TraderName_MISSING", resourceCulture);
            }
        }

        public static string IE813_C103_NewTransportArrangerTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C103_NewTransportArrangerTrader_MISSING", resourceCulture);
            }
        }

        public static string IE813_C103_NewTransportArrangerTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C103_NewTransportArrangerTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C162_ComplementaryInformation_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C162_ComplementaryInformation_MISSING", resourceCulture);
            }
        }

        public static string IE813_C162_ComplementaryInformation_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C162_ComplementaryInformation_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C165_DeliveryPlaceCustomsOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C165_DeliveryPlaceCustomsOffice_MISSING", resourceCulture);
            }
        }

        public static string IE813_C165_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C165_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C165_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_C165_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string IE813_C165_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C165_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_C180_EoriNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_C180_EoriNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_PL_NewTransportArrangerTrader_VatNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_PL_NewTransportArrangerTrader_VatNumber_MISSING", resourceCulture);
            }
        }

        public static string IE813_PL_NewTransporterTrader_VatNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_PL_NewTransporterTrader_VatNumber_MISSING", resourceCulture);
            }
        }

        public static string IE813_PL_Sender_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_PL_Sender_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_R054_JourneyTime_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE813_R054_JourneyTime_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE813_RulePL_MovementGuarantee_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_RulePL_MovementGuarantee_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_TR9060_DateAndTimeOfValidationOfChangeOfDestination_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_TR9060_DateAndTimeOfValidationOfChangeOfDestination_MISSING", resourceCulture);
            }
        }

        public static string IE813_TR9060_DateAndTimeOfValidationOfChangeOfDestination_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_TR9060_DateAndTimeOfValidationOfChangeOfDestination_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE813_TR9060_SequenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE813_TR9060_SequenceNumber_MISSING", resourceCulture);
            }
        }

        public static string IE813_TR9060_SequenceNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE813_TR9060_SequenceNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_BC36_ExciseProductCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_BC36_ExciseProductCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_BC46_UnsatisfactoryReasonCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_BC46_UnsatisfactoryReasonCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_BR04_BodyRecordUniqueReference_DUPLICATE_DETECTED
        {
            get
            {
                return ResourceManager.GetString("IE818_BR04_BodyRecordUniqueReference_DUPLICATE_DETECTED", resourceCulture);
            }
        }

        public static string IE818_BR07_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_BR07_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE818_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C015_DateOfArrivalOfExciseProducts_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C015_DateOfArrivalOfExciseProducts_MISSING", resourceCulture);
            }
        }

        public static string IE818_C074_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C074_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE818_C074_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C074_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C078_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C078_City_MISSING", resourceCulture);
            }
        }

        public static string IE818_C078_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C078_Postcode_MISSING", resourceCulture);
            }
        }

        public static string IE818_C078_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C078_StreetName_MISSING", resourceCulture);
            }
        }

        public static string IE818_C079_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C079_TraderName_MISSING", resourceCulture);
            }
        }

        public static string IE818_C094_ObservedShortageOrExcess_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C094_ObservedShortageOrExcess_MISSING", resourceCulture);
            }
        }

        public static string IE818_C094_ObservedShortageOrExcess_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C094_ObservedShortageOrExcess_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C095_RefusedQuantity_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C095_RefusedQuantity_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C105_DestinationOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C105_DestinationOffice_MISSING", resourceCulture);
            }
        }

        public static string IE818_C105_DestinationOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C105_DestinationOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C118_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C118_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string IE818_C118_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C118_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C119_RefusedQuantity_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C119_RefusedQuantity_MISSING", resourceCulture);
            }
        }

        public static string IE818_C140_BodyReportOfReceipt_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C140_BodyReportOfReceipt_MISSING", resourceCulture);
            }
        }

        public static string IE818_C140_BodyReportOfReceipt_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C140_BodyReportOfReceipt_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_C155_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_C155_MISSING", resourceCulture);
            }
        }

        public static string IE818_C155_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_C155_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE" +
                        "_1", resourceCulture);
            }
        }

        public static string IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE" +
                        "_2", resourceCulture);
            }
        }

        public static string IE818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_PL_GlobalConclusionOfReceipt_GlobalConclusionOfReceipt_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE818_PL_GlobalConclusionOfReceipt_GlobalConclusionOfReceipt_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE818_R058_BodyRecordUniqueReference_DUPLICATE_DETECTED
        {
            get
            {
                return ResourceManager.GetString("IE818_R058_BodyRecordUniqueReference_DUPLICATE_DETECTED", resourceCulture);
            }
        }

        public static string IE818_R058_BodyRecordUniqueReference_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE818_R058_BodyRecordUniqueReference_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE818_R058_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE818_R058_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE818_R058_ObservedShortageOrExcess_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE818_R058_ObservedShortageOrExcess_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE818_R058_RefusedQuantity_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("IE818_R058_RefusedQuantity_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string IE818_TR9060_DateAndTimeOfValidationOfReportOfReceipt_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE818_TR9060_DateAndTimeOfValidationOfReportOfReceipt_MISSING", resourceCulture);
            }
        }

        public static string IE818_TR9060_DateAndTimeOfValidationOfReportOfReceipt_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE818_TR9060_DateAndTimeOfValidationOfReportOfReceipt_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE819_C161_ComplementeryInformation_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE819_C161_ComplementeryInformation_MISSING", resourceCulture);
            }
        }

        public static string IE819_IE871_C180_EoriNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE819_IE871_C180_EoriNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_AadReferenceCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE821_AadReferenceCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE821_BC66_ExciseProductsCategoryCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE821_BC66_ExciseProductsCategoryCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE821_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE821_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C012_DispatchImportOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C012_DispatchImportOffice_MISSING", resourceCulture);
            }
        }

        public static string IE821_C012_DispatchImportOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C012_DispatchImportOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C012_PlaceOfDispatchTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C012_PlaceOfDispatchTrader_MISSING", resourceCulture);
            }
        }

        public static string IE821_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C013_DeliveryPlaceCustomsOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C013_DeliveryPlaceCustomsOffice_MISSING", resourceCulture);
            }
        }

        public static string IE821_C013_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C013_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C013_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C013_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string IE821_C013_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C013_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C074_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE821_C074_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE821_C074_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C074_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE821_C102_TransportArrangerTrader_MISSING_HERE
        {
            get
            {
                return ResourceManager.GetString("IE821_C102_TransportArrangerTrader_MISSING_HERE", resourceCulture);
            }
        }

        public static string IE821_C102_TransportArrangerTrader_NOT_SUPPORTED
        {
            get
            {
                return ResourceManager.GetString("IE821_C102_TransportArrangerTrader_NOT_SUPPORTED", resourceCulture);
            }
        }

        public static string IE829_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE829_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE829_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE829_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE829_C148_ConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE829_C148_ConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string IE829_C148_ConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE829_C148_ConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE837_BC51_ExplanationCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE837_BC51_ExplanationCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE837_PL_Sender_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE837_PL_Sender_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE837_PL_SubmitterIdentification_SubmitterIdentification_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE837_PL_SubmitterIdentification_SubmitterIdentification_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE837_TR9060_DateAndTimeOfValidationOfExplanationOnDelay_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE837_TR9060_DateAndTimeOfValidationOfExplanationOnDelay_MISSING", resourceCulture);
            }
        }

        public static string IE837_TR9060_DateAndTimeOfValidationOfExplanationOnDelay_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE837_TR9060_DateAndTimeOfValidationOfExplanationOnDelay_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE839_AadReferenceCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE839_AadReferenceCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE839_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string IE839_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE839_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE839_C098_CAadVal_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C098_CAadVal_MISSING", resourceCulture);
            }
        }

        public static string IE839_C098_NAadSub_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C098_NAadSub_MISSING", resourceCulture);
            }
        }

        public static string IE839_C117_ExportCrossCheckingDiagnoses_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C117_ExportCrossCheckingDiagnoses_MISSING", resourceCulture);
            }
        }

        public static string IE839_C117_ExportCrossCheckingDiagnoses_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE839_C117_ExportCrossCheckingDiagnoses_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE839_C147_DocumentReferenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C147_DocumentReferenceNumber_MISSING", resourceCulture);
            }
        }

        public static string IE839_C147_LocalReferenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C147_LocalReferenceNumber_MISSING", resourceCulture);
            }
        }

        public static string IE839_C148_ConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE839_C148_ConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string IE839_C148_ConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE839_C148_ConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_0_CnResult_Required
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_0_CnResult_Required", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_0_MassResult_NotSupported
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_0_MassResult_NotSupported", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_1_CnResult_NotSupported
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_1_CnResult_NotSupported", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_1_CnResult_Required
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_1_CnResult_Required", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_1_MassResult_NotSupported
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_1_MassResult_NotSupported", resourceCulture);
            }
        }

        public static string IE839_C213_ValidationResult_1_MassResult_Required
        {
            get
            {
                return ResourceManager.GetString("IE839_C213_ValidationResult_1_MassResult_Required", resourceCulture);
            }
        }

        public static string IE871_PL_ExplanationRequired_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE871_PL_ExplanationRequired_MISSING", resourceCulture);
            }
        }

        public static string IE871_R058_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("IE871_R058_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string IE904_TR9116_MovementHistoryIndication_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE904_TR9116_MovementHistoryIndication_MISSING", resourceCulture);
            }
        }

        public static string IE906_TR0104_Attributes_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE906_TR0104_Attributes_MISSING", resourceCulture);
            }
        }

        public static string IE906_TR0104_Attributes_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE906_TR0104_Attributes_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string IE917_TR0104_AadReferenceCode_MISSING
        {
            get
            {
                return ResourceManager.GetString("IE917_TR0104_AadReferenceCode_MISSING", resourceCulture);
            }
        }

        public static string IE917_TR0104_AadReferenceCode_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("IE917_TR0104_AadReferenceCode_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_4
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_4", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_5
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_5", resourceCulture);
            }
        }

        public static string PL_ConsigneeTraderIsForeign
        {
            get
            {
                return ResourceManager.GetString("PL_ConsigneeTraderIsForeign", resourceCulture);
            }
        }

        public static string PL_DeliveryPlaceCustomsOfficeReferenceNumber_ReferenceNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_DeliveryPlaceCustomsOfficeReferenceNumber_ReferenceNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_DesignationOfOrigin_DesignationOfOrigin_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_DesignationOfOrigin_DesignationOfOrigin_MISSING", resourceCulture);
            }
        }

        public static string PL_DestinationTypeCode_DestinationTypeCode_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_DestinationTypeCode_DestinationTypeCode_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_DestinationTypeCode_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_DestinationTypeCode_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_DestinationTypeCode_MovementCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_DestinationTypeCode_MovementCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_DispatchCompetentOffice_DispatchImportOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_DispatchCompetentOffice_DispatchImportOffice_MISSING", resourceCulture);
            }
        }

        public static string PL_DispatchCompetentOffice_DispatchImportOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL_DispatchCompetentOffice_DispatchImportOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL_DispatchCompetentOffice_ReferenceNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_DispatchCompetentOffice_ReferenceNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_ExciseProductCode_ExciseProductCode_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_ExciseProductCode_ExciseProductCode_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_FiscalMark_FiscalMarkUsedFlag_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_FiscalMark_FiscalMarkUsedFlag_MISSING", resourceCulture);
            }
        }

        public static string PL_FuelType_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL_FuelType_FuelType_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_FuelType_FuelType_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_FuelType_FuelType_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL_FuelType_FuelType_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_FuelType_MISSING", resourceCulture);
            }
        }

        public static string PL_FuelType_FuelType_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_FuelType_FuelType_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_GuarantorTraderVatNumber_VatNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_GuarantorTraderVatNumber_VatNumber_MISSING", resourceCulture);
            }
        }

        public static string PL_LRN_LocalReferenceNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_LRN_LocalReferenceNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_4
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_4", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_6
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_6", resourceCulture);
            }
        }

        public static string PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_7
        {
            get
            {
                return ResourceManager.GetString("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_7", resourceCulture);
            }
        }

        public static string PL_NewTransporterTrader_VatNumber_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_NewTransporterTrader_VatNumber_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredAndMarkedFuelOils_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredAndMarkedFuelOils_MISSING", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredAndMarkedFuelOils_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredAndMarkedFuelOils_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL_Quantity_Quantity_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_Quantity_Quantity_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_TraderExciseNumber_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_TraderExciseNumber_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_TransportModeCode_DestinationTypeCode_NOT_SUPPORTED_CODE_VALUE_8
        {
            get
            {
                return ResourceManager.GetString("PL_TransportModeCode_DestinationTypeCode_NOT_SUPPORTED_CODE_VALUE_8", resourceCulture);
            }
        }

        public static string PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL704_C144_AdministrativeReferenceCode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL704_C144_AdministrativeReferenceCode_MISSING", resourceCulture);
            }
        }

        public static string PL704_C144_AdministrativeReferenceCode_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL704_C144_AdministrativeReferenceCode_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL704_C144_SequenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL704_C144_SequenceNumber_MISSING", resourceCulture);
            }
        }

        public static string PL704_C144_SequenceNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL704_C144_SequenceNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL704_C145_LocalReferenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL704_C145_LocalReferenceNumber_MISSING", resourceCulture);
            }
        }

        public static string PL704_C145_LocalReferenceNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL704_C145_LocalReferenceNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL705_PL_RequestingEconomicOperator_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL705_PL_RequestingEconomicOperator_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL705_PL_RequestingEconomicOperator_RequestingEconomicOperator_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL705_PL_RequestingEconomicOperator_RequestingEconomicOperator_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL705_R027_RequestingEconomicOperator_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL705_R027_RequestingEconomicOperator_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_AdministrativeReferenceCode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_AdministrativeReferenceCode_MISSING", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_AdministrativeReferenceCode_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_AdministrativeReferenceCode_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_LocalReferenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_LocalReferenceNumber_MISSING", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_LocalReferenceNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_LocalReferenceNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_SequenceNumber_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_SequenceNumber_MISSING", resourceCulture);
            }
        }

        public static string PL716_PL_ExciseMovementEad_SequenceNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL716_PL_ExciseMovementEad_SequenceNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL733_BC08_CountryCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC08_CountryCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC11_MemberStateCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC11_MemberStateCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC17_KindOfPackages_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC17_KindOfPackages_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC35_TransportUnitCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC35_TransportUnitCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC36_ExciseProductCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC36_ExciseProductCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC37_CnCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC37_CnCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC41_WineOperationCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC41_WineOperationCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC43_CancellationReasonCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC43_CancellationReasonCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC51_DelayExplanationCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC51_DelayExplanationCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC52_UnitOfMeasureCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC52_UnitOfMeasureCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL733_BC66_ExciseProductsCategoryCode_INCORRECT_CODE_VALUEUEode
        {
            get
            {
                return ResourceManager.GetString("PL733_BC66_ExciseProductsCategoryCode_INCORRECT_CODE_VALUEUEode", resourceCulture);
            }
        }

        public static string PL733_BC67_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL733_BC67_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_3
        {
            get
            {
                return ResourceManager.GetString("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_3", resourceCulture);
            }
        }

        public static string PL814_BC11_MemberStateCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC11_MemberStateCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_BC17_KindOfPackages_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC17_KindOfPackages_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_BC35_TransportUnitCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC35_TransportUnitCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_BC36_ExciseProductCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC36_ExciseProductCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_BC37PL_CnCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC37PL_CnCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_BC67_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_BC67_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string PL814_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C012_DispatchImportOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C012_DispatchImportOffice_MISSING", resourceCulture);
            }
        }

        public static string PL814_C012_DispatchImportOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C012_DispatchImportOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C012_PlaceOfDispatchTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C012_PlaceOfDispatchTrader_MISSING", resourceCulture);
            }
        }

        public static string PL814_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C017_GuarantorTrader_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_C017_GuarantorTrader_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_C047_AlcoholicStrength_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C047_AlcoholicStrength_MISSING", resourceCulture);
            }
        }

        public static string PL814_C047_AlcoholicStrength_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C047_AlcoholicStrength_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C047_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_C047_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_C048_DegreePlato_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C048_DegreePlato_MISSING", resourceCulture);
            }
        }

        public static string PL814_C048_DegreePlato_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C048_DegreePlato_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C048_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_C048_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_C049_Density_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C049_Density_MISSING", resourceCulture);
            }
        }

        public static string PL814_C049_Density_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C049_Density_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C049_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_C049_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_C073_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C073_Traderid_MISSING", resourceCulture);
            }
        }

        public static string PL814_C074_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C074_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C078_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C078_City_MISSING", resourceCulture);
            }
        }

        public static string PL814_C078_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C078_Postcode_MISSING", resourceCulture);
            }
        }

        public static string PL814_C078_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C078_StreetName_MISSING", resourceCulture);
            }
        }

        public static string PL814_C079_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C079_TraderName_MISSING", resourceCulture);
            }
        }

        public static string PL814_C084_ComplementConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C084_ComplementConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string PL814_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C101_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C101_City_MISSING", resourceCulture);
            }
        }

        public static string PL814_C101_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C101_Postcode_MISSING", resourceCulture);
            }
        }

        public static string PL814_C101_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C101_StreetName_MISSING", resourceCulture);
            }
        }

        public static string PL814_C101_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C101_TraderName_MISSING", resourceCulture);
            }
        }

        public static string PL814_C102_TransportArrangerTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C102_TransportArrangerTrader_MISSING", resourceCulture);
            }
        }

        public static string PL814_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C164_DeliveryPlaceCustomsOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C164_DeliveryPlaceCustomsOffice_MISSING", resourceCulture);
            }
        }

        public static string PL814_C164_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C164_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_C164_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_C164_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string PL814_C164_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_C164_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_PL_AdditionalQuantity_AdditionalQuantity_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_AdditionalQuantity_AdditionalQuantity_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL_AdditionalQuantity_AdditionalQuantity_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_AdditionalQuantity_AdditionalQuantity_MISSING", resourceCulture);
            }
        }

        public static string PL814_PL_AdditionalQuantity_AdditionalQuantity_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_AdditionalQuantity_AdditionalQuantity_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_PL_AdditionalQuantity_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_AdditionalQuantity_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_M" +
                        "ISSING", resourceCulture);
            }
        }

        public static string PL814_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_N" +
                        "OT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_PL_BiofuelContentMeetsQualityRequirements_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_BiofuelContentMeetsQualityRequirements_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_MISSING", resourceCulture);
            }
        }

        public static string PL814_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_NOT_SUPPORTE" +
                        "D_HERE", resourceCulture);
            }
        }

        public static string PL814_PL_CapacityOfDistillingProductAt350C_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_CapacityOfDistillingProductAt350C_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL_MaxRetailPrice_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_MaxRetailPrice_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL814_PL_MaxRetailPrice_MaxRetailPrice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_MaxRetailPrice_MaxRetailPrice_MISSING", resourceCulture);
            }
        }

        public static string PL814_PL_MaxRetailPrice_MaxRetailPrice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_MaxRetailPrice_MaxRetailPrice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_PL_Sender_ReferenceOfTaxWarehouse_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_Sender_ReferenceOfTaxWarehouse_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL_Sender_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_Sender_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL_ValueNotEqualsZero_BiofuelContentMeetsQualityRequirements_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_ValueNotEqualsZero_BiofuelContentMeetsQualityRequirements_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_PL815_C180_EoriNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL814_PL815_C180_EoriNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL814_R027_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_R027_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL814_R054_JourneyTime_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL814_R054_JourneyTime_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC11_MemberStateCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC11_MemberStateCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC17_KindOfPackages_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC17_KindOfPackages_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC35_TransportUnitCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC35_TransportUnitCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC36_ExciseProductCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC36_ExciseProductCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC37PL_CnCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC37PL_CnCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC40_WineGrowingZoneCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC41_WineOperationCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC41_WineOperationCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BC67_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BC67_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BR16_TransportModeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BR16_TransportModeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_BR18_KindOfPackages_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_BR18_KindOfPackages_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_C006_DocumentCertificate_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C006_DocumentCertificate_MISSING", resourceCulture);
            }
        }

        public static string PL815_C010_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C010_Traderid_MISSING", resourceCulture);
            }
        }

        public static string PL815_C010_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C010_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C012_DispatchImportOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C012_DispatchImportOffice_MISSING", resourceCulture);
            }
        }

        public static string PL815_C012_DispatchImportOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C012_DispatchImportOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C012_PlaceOfDispatchTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C012_PlaceOfDispatchTrader_MISSING", resourceCulture);
            }
        }

        public static string PL815_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C012_PlaceOfDispatchTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_C045_ThirdCountryOfOrigin_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C045_ThirdCountryOfOrigin_MISSING", resourceCulture);
            }
        }

        public static string PL815_C045_ThirdCountryOfOrigin_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C045_ThirdCountryOfOrigin_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C047_AlcoholicStrength_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C047_AlcoholicStrength_MISSING", resourceCulture);
            }
        }

        public static string PL815_C047_AlcoholicStrength_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C047_AlcoholicStrength_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C047_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_C047_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_C048_DegreePlato_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C048_DegreePlato_MISSING", resourceCulture);
            }
        }

        public static string PL815_C048_DegreePlato_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C048_DegreePlato_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C048_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_C048_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_C049_Density_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C049_Density_MISSING", resourceCulture);
            }
        }

        public static string PL815_C049_Density_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C049_Density_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C049_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_C049_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_C073_KindOfPackages_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_C073_KindOfPackages_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_C073_NumberOfPackages_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C073_NumberOfPackages_MISSING", resourceCulture);
            }
        }

        public static string PL815_C073_NumberOfPackages_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C073_NumberOfPackages_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C074_Traderid_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C074_Traderid_MISSING", resourceCulture);
            }
        }

        public static string PL815_C074_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C074_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C078_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C078_City_MISSING", resourceCulture);
            }
        }

        public static string PL815_C078_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C078_Postcode_MISSING", resourceCulture);
            }
        }

        public static string PL815_C078_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C078_StreetName_MISSING", resourceCulture);
            }
        }

        public static string PL815_C079_TraderName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C079_TraderName_MISSING", resourceCulture);
            }
        }

        public static string PL815_C084_ComplementConsigneeTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C084_ComplementConsigneeTrader_MISSING", resourceCulture);
            }
        }

        public static string PL815_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C084_ComplementConsigneeTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C097_ImportSad_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C097_ImportSad_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C101_City_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C101_City_MISSING", resourceCulture);
            }
        }

        public static string PL815_C101_Postcode_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C101_Postcode_MISSING", resourceCulture);
            }
        }

        public static string PL815_C101_StreetName_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C101_StreetName_MISSING", resourceCulture);
            }
        }

        public static string PL815_C101_TraderName_MISSING1
        {
            get
            {
                return ResourceManager.GetString("PL815_C101_TraderName_MISSING1", resourceCulture);
            }
        }

        public static string PL815_C102_TransportArrangerTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C102_TransportArrangerTrader_MISSING", resourceCulture);
            }
        }

        public static string PL815_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C102_TransportArrangerTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C164_DeliveryPlaceCustomsOffice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C164_DeliveryPlaceCustomsOffice_MISSING", resourceCulture);
            }
        }

        public static string PL815_C164_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C164_DeliveryPlaceCustomsOffice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_C164_DeliveryPlaceTrader_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_C164_DeliveryPlaceTrader_MISSING", resourceCulture);
            }
        }

        public static string PL815_C164_DeliveryPlaceTrader_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_C164_DeliveryPlaceTrader_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_PL_AdditionalQuantity_AdditionalQuantity_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_AdditionalQuantity_AdditionalQuantity_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_AdditionalQuantity_AdditionalQuantity_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_AdditionalQuantity_AdditionalQuantity_MISSING", resourceCulture);
            }
        }

        public static string PL815_PL_AdditionalQuantity_AdditionalQuantity_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_AdditionalQuantity_AdditionalQuantity_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_PL_AdditionalQuantity_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_AdditionalQuantity_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_M" +
                        "ISSING", resourceCulture);
            }
        }

        public static string PL815_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_BiofuelContentMeetsQualityRequirements_BiofuelContentMeetsQualityRequirements_N" +
                        "OT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_PL_BiofuelContentMeetsQualityRequirements_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_BiofuelContentMeetsQualityRequirements_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_MISSING", resourceCulture);
            }
        }

        public static string PL815_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_CapacityOfDistillingProductAt350C_CapacityOfDistillingProductAt350C_NOT_SUPPORTE" +
                        "D_HERE", resourceCulture);
            }
        }

        public static string PL815_PL_CapacityOfDistillingProductAt350C_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_CapacityOfDistillingProductAt350C_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_ConsigneeTraderId_Traderid_NOT_SUPPORTED_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_1
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_1", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_2
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_2", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_3
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_3", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_4
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_4", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_5
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_5", resourceCulture);
            }
        }

        public static string PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_6
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_6", resourceCulture);
            }
        }

        public static string PL815_PL_MaxRetailPrice_ExciseProductCode_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_MaxRetailPrice_ExciseProductCode_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string PL815_PL_MaxRetailPrice_MaxRetailPrice_MISSING
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_MaxRetailPrice_MaxRetailPrice_MISSING", resourceCulture);
            }
        }

        public static string PL815_PL_MaxRetailPrice_MaxRetailPrice_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_MaxRetailPrice_MaxRetailPrice_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL815_PL_Sender_ReferenceOfTaxWarehouse_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_Sender_ReferenceOfTaxWarehouse_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_Sender_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_Sender_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL815_PL_ValueNotEqualsZero_BiofuelContentMeetsQualityRequirements_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_ValueNotEqualsZero_BiofuelContentMeetsQualityRequirements_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_R027_TraderExciseNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_R027_TraderExciseNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL815_R054_JourneyTime_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL815_R054_JourneyTime_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL817_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL817_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_1
        {
            get
            {
                return ResourceManager.GetString("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_1", resourceCulture);
            }
        }

        public static string PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_2
        {
            get
            {
                return ResourceManager.GetString("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_2", resourceCulture);
            }
        }

        public static string PL817_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL817_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL817_PL_Sender_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL817_PL_Sender_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string PL818_C180_EoriNumber_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL818_C180_EoriNumber_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL818_PL_BodyRecordUniqueReference_INVALID
        {
            get
            {
                return ResourceManager.GetString("PL818_PL_BodyRecordUniqueReference_INVALID", resourceCulture);
            }
        }

        public static string PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE_NO_PRODUCTS
        {
            get
            {
                return ResourceManager.GetString("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE_NO_PRODUCTS", resourceCulture);
            }
        }

        public static string PL818_PL_Sender_MessageSender_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("PL818_PL_Sender_MessageSender_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R030_AadReferenceCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R030_AadReferenceCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R030_AdministrativeReferenceCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R030_AdministrativeReferenceCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R032_ReferenceNumber_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R032_ReferenceNumber_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R032_ReferenceNumberOfSenderCustomsOffice_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R032_ReferenceNumberOfSenderCustomsOffice_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R032_RequestingOffice_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R032_RequestingOffice_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R045_Traderid_INEXISTENT_ENTITY
        {
            get
            {
                return ResourceManager.GetString("R045_Traderid_INEXISTENT_ENTITY", resourceCulture);
            }
        }

        public static string R045_Traderid_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("R045_Traderid_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }

        public static string R051_ThirdCountryOfOrigin_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R051_ThirdCountryOfOrigin_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R060_BodyRecordUniqueReference_DUPLICATE_DETECTED
        {
            get
            {
                return ResourceManager.GetString("R060_BodyRecordUniqueReference_DUPLICATE_DETECTED", resourceCulture);
            }
        }

        public static string R060_BodyRecordUniqueReference_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R060_BodyRecordUniqueReference_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R196_DestinationTypeCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R196_DestinationTypeCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R211_CnCode_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R211_CnCode_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R219_GrossWeight_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R219_GrossWeight_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string R237_AlcoholicStrength_INCORRECT_CODE_VALUE
        {
            get
            {
                return ResourceManager.GetString("R237_AlcoholicStrength_INCORRECT_CODE_VALUE", resourceCulture);
            }
        }

        public static string RulePL_DD818B_Consignees_Consignees_OTHER_1
        {
            get
            {
                return ResourceManager.GetString("RulePL_DD818B_Consignees_Consignees_OTHER_1", resourceCulture);
            }
        }

        public static string RulePL_DD818B_Consignees_Consignees_OTHER_2
        {
            get
            {
                return ResourceManager.GetString("RulePL_DD818B_Consignees_Consignees_OTHER_2", resourceCulture);
            }
        }

        public static string RulePL_ExciseProductParameters_OTHER_1
        {
            get
            {
                return ResourceManager.GetString("RulePL_ExciseProductParameters_OTHER_1", resourceCulture);
            }
        }

        public static string RulePL_ExciseProductParameters_OTHER_2
        {
            get
            {
                return ResourceManager.GetString("RulePL_ExciseProductParameters_OTHER_2", resourceCulture);
            }
        }

        public static string RulePL_ExciseProductParameters_OTHER_3
        {
            get
            {
                return ResourceManager.GetString("RulePL_ExciseProductParameters_OTHER_3", resourceCulture);
            }
        }

        public static string RulePL_ICAGProducts
        {
            get
            {
                return ResourceManager.GetString("RulePL_ICAGProducts", resourceCulture);
            }
        }

        public static string RulePL_ICAGProducts_QuantityExceeded
        {
            get
            {
                return ResourceManager.GetString("RulePL_ICAGProducts_QuantityExceeded", resourceCulture);
            }
        }

        public static string RulePL_MSAOfSplitting
        {
            get
            {
                return ResourceManager.GetString("RulePL_MSAOfSplitting", resourceCulture);
            }
        }

        public static string RulePL_PrimaryEADExciseProducts
        {
            get
            {
                return ResourceManager.GetString("RulePL_PrimaryEADExciseProducts", resourceCulture);
            }
        }

        public static string RulePL_UniqueDeliveryDestination
        {
            get
            {
                return ResourceManager.GetString("RulePL_UniqueDeliveryDestination", resourceCulture);
            }
        }

        public static string TR9001_ActionIdentifier_DUPLICATE_DETECTED
        {
            get
            {
                return ResourceManager.GetString("TR9001_ActionIdentifier_DUPLICATE_DETECTED", resourceCulture);
            }
        }

        public static string TR9121_CorrelationIdentifier_MISSING
        {
            get
            {
                return ResourceManager.GetString("TR9121_CorrelationIdentifier_MISSING", resourceCulture);
            }
        }

        public static string TR9121_CorrelationIdentifier_NOT_SUPPORTED_HERE
        {
            get
            {
                return ResourceManager.GetString("TR9121_CorrelationIdentifier_NOT_SUPPORTED_HERE", resourceCulture);
            }
        }
    }
}
