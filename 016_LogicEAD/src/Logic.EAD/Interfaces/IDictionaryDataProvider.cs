/*
 * Contract for the e-AD pick lists a form binds to. Each member returns DictionaryItem entries
 * that pair a value with display text: lists over enums such as DocumentType, Flag or the
 * destination and origin codes carry the enum value, the product and packaging lists carry item
 * interfaces, and the code lists carry plain strings. The two generic members build such lists for
 * any enum.
 */
using Common;
using Common.EAD.Enums;
using Logic.Models;
using Logic.Models.Interfaces;
using System;
using System.Collections.Generic;

namespace Logic.EAD.Interfaces
{
	/// <summary>
	/// Listy wyboru formularzy e-AD: słowniki PL733 i wartości wyliczeń z ich opisami.
	/// </summary>
	public interface IDictionaryDataProvider
	{
		/// <summary>
		/// Values are DocumentType members; which types are offered is left to the implementation.
		/// </summary>
		List<DictionaryItem<DocumentType>> GetMessageTypeDictionary();

		List<DictionaryItem<IExciseProductType>> GetEADExciseProducts();

		List<DictionaryItem<Flag>> GetFlagDictionary();

		List<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes();

		List<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes();

		List<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes();

		List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary();

		/// <summary>
		/// As with the excise product list, values are an interface type rather than a code string.
		/// </summary>
		List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes();

		List<DictionaryItem<string>> GetCnCodes();

		List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct();

		List<DictionaryItem<string>> GetCountryDictionary();

		List<DictionaryItem<string>> GetLanguageCodes();

		List<DictionaryItem<string>> GetDocumentTypeNullable();

		List<DictionaryItem<string>> GetNationalAdministrationCodeDictionary();

		List<DictionaryItem<string>> GetTransportModes();

		List<DictionaryItem<string>> GetTransportModesNullable();

		List<DictionaryItem<string>> GetTransportUnitCodes();

		List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes();

		List<DictionaryItem<string>> GetWineGrowingZoneDictionary();

		List<DictionaryItem<string>> GetWineOperationDictionary();

		List<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes();

		List<DictionaryItem<string>> GetCancellationReasonCodeDictionary();

		List<DictionaryItem<string>> GetDelayExplanationTypeDictionary();

		List<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary();

		/// <summary>
		/// Wartości wyliczenia z opisem z atrybutu TAttribute (Description / EnumStringAttribute).
		/// </summary>
		List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;

		/// <summary>
		/// Kody wartości wyliczenia (XmlEnum) z opisem z atrybutu TAttribute, dla pól tekstowych i opcjonalnych.
		/// </summary>
		List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;
	}
}
