using Common;
using Common.ESAD.Enums;
using Logic.Models;
using Logic.Models.Interfaces;
using System;
using System.Collections.Generic;

namespace Logic.ESAD.Interfaces
{
	/// <summary>
	/// Listy wyboru formularzy e-SAD: słowniki PL733 i wartości wyliczeń z ich opisami.
	/// </summary>
	public interface IDictionaryDataProvider
	{
		List<DictionaryItem<DocumentType>> GetMessageTypeDictionary();

		List<DictionaryItem<IExciseProductType>> GetESADExciseProducts();

		List<DictionaryItem<Flag>> GetFlagDictionary();

		List<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes();

		List<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes();

		List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary();

		List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes();

		List<DictionaryItem<string>> GetCnCodes();

		List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct();

		List<DictionaryItem<string>> GetCountryDictionary();

		List<DictionaryItem<string>> GetLanguageCodes();

		List<DictionaryItem<string>> GetDocumentTypeNullable();

		List<DictionaryItem<string>> GetNationalAdministrationCodeDictionary();

		List<DictionaryItem<string>> GetTransportModes();

		List<DictionaryItem<string>> GetTransportUnitCodes();

		List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes();

		List<DictionaryItem<string>> GetWineGrowingZoneDictionary();

		List<DictionaryItem<string>> GetWineOperationDictionary();

		/// <summary>
		/// Wartości wyliczenia z opisem z atrybutu TAttribute (Description / EnumStringAttribute).
		/// </summary>
		List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;

		/// <summary>
		/// Kody wartości wyliczenia (XmlEnum) z opisem z atrybutu TAttribute, dla pól tekstowych i opcjonalnych.
		/// </summary>
		List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;

		// Listy formularzy IE813, IE819 i IE837, wspólnych z e-AD.

		List<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes();

		List<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes();

		List<DictionaryItem<string>> GetDelayExplanationTypeDictionary();
	}
}
