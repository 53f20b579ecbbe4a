/*
 * Supplies the pick lists for e-SAD forms. Most lists are passed through unchanged from an e-AD
 * DictionaryDataProvider built from the same PL733 bytes. The e-SAD-specific lists take the full
 * enum list from that provider and narrow it. Message types lose print-only types, and
 * destination, changed-destination and origin codes keep only fixed allowed values. The
 * parameterless constructor reads the PL733 dictionary embedded in this library.
 */
using Common;
using Common.ESAD.Enums;
using Logic.ESAD.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Listy wyboru formularzy e-SAD. Słowniki PL733 czyta dostawca e-AD (ten sam komunikat PL733);
	/// własne są typy komunikatów i kody, które w e-SAD są dozwolone (reguły R258-R261).
	/// </summary>
	public class DictionaryDataProvider : IDictionaryDataProvider
	{
		// Projekt e-SAD (typ zgłoszenia 3) przyjmuje tylko 9 i 10 (reguła R196).
		private static readonly List<DestinationTypeCode> EsadDestinationTypeCodes = new List<DestinationTypeCode> { DestinationTypeCode.C, DestinationTypeCode.E };

		/// <summary>
		/// Allowed values for GetChangedDestinationTypeCodes; any code not listed here is dropped
		/// from that pick list.
		/// </summary>
		private static readonly List<ChangedDestinationTypeCode> EsadChangedDestinationTypeCodes = new List<ChangedDestinationTypeCode> { ChangedDestinationTypeCode.E, ChangedDestinationTypeCode.F };

		/// <summary>
		/// Every list that is not narrowed here comes straight from this provider.
		/// GetEnumDictionary also goes through it, so the narrowed lists start from its enum
		/// descriptions.
		/// </summary>
		private readonly Logic.EAD.Utils.DictionaryDataProvider _codes;

		/// <summary>
		/// Uses the dictionary embedded in this library, so the e-SAD excise products come from
		/// that content.
		/// </summary>
		public DictionaryDataProvider()
			: this(DictionaryResourceProvider.GetPL733Dictionary())
		{
		}

		/// <summary>
		/// Lets callers supply other PL733 content; the bytes go only to the e-AD provider.
		/// </summary>
		public DictionaryDataProvider(byte[] dictContent)
		{
			_codes = new Logic.EAD.Utils.DictionaryDataProvider(dictContent);
		}

		/// <summary>
		/// Typy komunikatów, które można utworzyć w generatorze (bez komunikatów tylko do wydruku).
		/// </summary>
		public List<DictionaryItem<DocumentType>> GetMessageTypeDictionary()
		{
			// Unknown is kept whatever IsPrintOnly returns for it. Every other type stays only if
			// it is not print-only.
			return GetEnumDictionary<DocumentType, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => i.Value == DocumentType.Unknown || !i.Value.IsPrintOnly())
				.ToList();
		}

		/// <summary>
		/// The same list as the e-AD GetEADExciseProducts; no filtering happens here.
		/// </summary>
		public List<DictionaryItem<IExciseProductType>> GetESADExciseProducts() => _codes.GetEADExciseProducts();

		public List<DictionaryItem<Flag>> GetFlagDictionary() => _codes.GetFlagDictionary();

		public List<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes()
		{
			// Items keep the order of the enum dictionary, not of EsadDestinationTypeCodes. An
			// allowed code missing from the enum dictionary simply does not appear.
			return GetEnumDictionary<DestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => EsadDestinationTypeCodes.Contains(i.Value))
				.ToList();
		}

		/// <summary>
		/// Kod miejsca pochodzenia: w e-SAD tylko 3 (zapłacona akcyza, reguła R260).
		/// </summary>
		public List<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes()
		{
			// Keeps only OriginTypeCode.O, so the list has at most one item.
			return GetEnumDictionary<OriginTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => i.Value == OriginTypeCode.O)
				.ToList();
		}

		public List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary() => _codes.GetGlobalConclusionOfReceiptDictionary();

		public List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes() => _codes.GetPackagingCodes();

		public List<DictionaryItem<string>> GetCnCodes() => _codes.GetCnCodes();

		public List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct() => _codes.GetCorrespondenceCnCodeExciseProduct();

		public List<DictionaryItem<string>> GetCountryDictionary() => _codes.GetCountryDictionary();

		public List<DictionaryItem<string>> GetLanguageCodes() => _codes.GetLanguageCodes();

		public List<DictionaryItem<string>> GetDocumentTypeNullable() => _codes.GetDocumentTypeNullable();

		public List<DictionaryItem<string>> GetNationalAdministrationCodeDictionary() => _codes.GetNationalAdministrationCodeDictionary();

		public List<DictionaryItem<string>> GetTransportModes() => _codes.GetTransportModes();

		public List<DictionaryItem<string>> GetTransportUnitCodes() => _codes.GetTransportUnitCodes();

		public List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes() => _codes.GetUnsatisfactoryReasonCodes();

		public List<DictionaryItem<string>> GetWineGrowingZoneDictionary() => _codes.GetWineGrowingZoneDictionary();

		public List<DictionaryItem<string>> GetWineOperationDictionary() => _codes.GetWineOperationDictionary();

		/// <summary>
		/// The narrowed lists above call this method, so they use the e-AD provider's enum
		/// descriptions.
		/// </summary>
		public List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute => _codes.GetEnumDictionary<TEnum, TAttribute>();

		public List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute => _codes.GetStringEnumDictionary<TEnum, TAttribute>();

		public List<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes()
		{
			// Same filtering as GetDestinationTypeCodes, against the changed-destination list.
			return GetEnumDictionary<ChangedDestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => EsadChangedDestinationTypeCodes.Contains(i.Value))
				.ToList();
		}

		public List<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes() => _codes.GetAlertOrRejectionOfEadReasonCodes();

		public List<DictionaryItem<string>> GetDelayExplanationTypeDictionary() => _codes.GetDelayExplanationTypeDictionary();
	}
}
