namespace EMCS.Dictionary
{
    public enum DictionaryName
    {
        UnitsOfMeasure = 1,
        EventsTypes = 2,
        EvicenceTypes = 3,
        LanguageCodes = 6,
        MemberStates = 7,
        CountryCodes = 8,
        PackagingCodes = 9,
        UnsatisfactoryReasons = 10,
        TransportModes = 13,
        TransoprtUnits = 14,
        WineGrowingZones = 15,
        WineOperationCodes = 16,
        ExciseProductCategories = 17,
        ExciseProducts = 18,
        CnCodes = 19,
        CorrespondencesCnCodeExciseProduct = 20,
        CancellationReasons = 21,
        AlertOrRejectionOfEadReasons = 22,

        DelayExplanations = 23,
        EventSubmittingPersons = 25,
        HistoryRefusalReasons = 26,
        ReasonsForDelayedResult = 27,
        AcoAction = 28,
        AcoReasonForRequest = 29,
        AcoReasonForActionNotPossible = 34,

        PolishExciseProducts = 91,
        PolishCnCodes = 92,
        PolishCorrespondencesCnCodeExciseProduct = 93,
        AdditionalUnitsOfMeasure = 94,
        MaximumJourneyTimeParameters = 95,
        MsaOfSplitting = 97,
        CountryToMemberState = 99,
        ProductPurposeMapping = 100,
        NationalAdministrationDegreePlato = 104
    }
}
