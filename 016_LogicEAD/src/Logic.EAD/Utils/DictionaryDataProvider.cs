/*
 * Builds pick lists for the e-AD forms from two sources. One is the PL733 code lists, deserialized
 * once in the constructor (by default from the embedded resource) and kept in _codes. The other is
 * enum values labelled through their Description attribute. Code-list entries become items whose
 * value is the code and whose label is the code followed by its description, preferring Polish
 * text. Destination and origin lists drop the codes that MessageAccessResolver treats as e-SAD, so
 * choices made from them keep a document in e-AD.
 */
using Common;
using Common.EAD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.PL733;
using Logic.EAD.Interfaces;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Listy wyboru formularzy e-AD ze słowników komunikatu PL733 i z opisów wartości wyliczeń.
	/// </summary>
	public class DictionaryDataProvider : IDictionaryDataProvider
	{
		/// <summary>
		/// Never null after construction: a PL733 message without a body falls back to an empty
		/// code list. Each getter then treats a missing array as empty and returns an empty list.
		/// </summary>
		private readonly ExternalListOfCodesType _codes;

		public DictionaryDataProvider()
			: this(DictionaryResourceProvider.GetPL733Dictionary())
		{
		}

		/// <summary>
		/// Throws when the bytes are not PL733 XML; a null array throws ArgumentNullException from
		/// MemoryStream.
		/// </summary>
		public DictionaryDataProvider(byte[] dictContent)
		{
			using (var stream = new MemoryStream(dictContent))
			{
				var pl733 = (PL733Type)new XmlSerializer(typeof(PL733Type)).Deserialize(stream);
				_codes = pl733.Body?.ExternalListOfCodes ?? new ExternalListOfCodesType();
			}
		}

		public List<DictionaryItem<DocumentType>> GetMessageTypeDictionary()
		{
			// Keeps NoMessage and every type that DocumentTypeHelper does not mark as print-only,
			// so print-only types never appear as a choice.
			return GetEnumDictionary<DocumentType, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => i.Value == DocumentType.NoMessage || !DocumentTypeHelper.IsPrintOnly(i.Value))
				.ToList();
		}

		public List<DictionaryItem<IExciseProductType>> GetEADExciseProducts()
		{
			// Besides the code, each product item carries its category and unit of measure, so one
			// selection supplies all three fields.
			return (_codes.ExciseProduct ?? new Gallatro.Emcs.Common.MessagesModel.Business.PL733.ExciseProductType[0])
				.Select(p => new DictionaryItem<IExciseProductType>(
					new Models.ExciseProductType { ExciseProductCode = p.ExciseProductCode, ExciseProductsCategoryCode = p.ExciseProductsCategoryCode, UnitOfMeasureCode = p.UnitOfMeasureCode },
					Display(p.ExciseProductCode, p.LanguageSpecificData)))
				.ToList();
		}

		public List<DictionaryItem<Flag>> GetFlagDictionary()
		{
			return GetEnumDictionary<Flag, Gallatro.Emcs.Common.Common.Enums.Description>();
		}

		/// <summary>
		/// Kody miejsca przeznaczenia e-AD: bez kodów e-SAD, które odrzuca MessageAccessResolver.
		/// </summary>
		public List<DictionaryItem<DestinationTypeCode>> GetDestinationTypeCodes()
		{
			// Compares each value's XML code, not its enum name, with the e-SAD codes 9, 10 and
			// 11.
			return GetEnumDictionary<DestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => !MessageAccessResolver.EsadDestinationTypeCodes.Contains(EnumHelper.GetXmlCode(i.Value)))
				.ToList();
		}

		public List<DictionaryItem<ChangedDestinationTypeCode>> GetChangedDestinationTypeCodes()
		{
			// Applies the same e-SAD filter as GetDestinationTypeCodes, to the changed-destination
			// enum.
			return GetEnumDictionary<ChangedDestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => !MessageAccessResolver.EsadDestinationTypeCodes.Contains(EnumHelper.GetXmlCode(i.Value)))
				.ToList();
		}

		/// <summary>
		/// Kody miejsca pochodzenia e-AD: bez kodu e-SAD (zapłacona akcyza), który odrzuca MessageAccessResolver.
		/// </summary>
		public List<DictionaryItem<OriginTypeCode>> GetOriginTypeCodes()
		{
			// Drops only the value whose XML code equals the e-SAD origin code 3.
			return GetEnumDictionary<OriginTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>()
				.Where(i => EnumHelper.GetXmlCode(i.Value) != MessageAccessResolver.EsadOriginTypeCode)
				.ToList();
		}

		public List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary()
		{
			return GetEnumDictionary<GlobalConclusionOfReceipt, Gallatro.Emcs.Common.Common.Enums.Description>();
		}

		public List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes()
		{
			// The model's Description holds only the text, while the display label puts the code
			// in front of it.
			return (_codes.PackagingCode ?? new Gallatro.Emcs.Common.MessagesModel.Business.PL733.PackagingCodeType[0])
				.Select(p => new DictionaryItem<IPackagingCodeType>(
					new Models.PackagingCodeType { PackagingCode = p.PackagingCode, Description = Description(p.LanguageSpecificData) },
					Display(p.PackagingCode, p.LanguageSpecificData)))
				.ToList();
		}

		public List<DictionaryItem<string>> GetCnCodes()
		{
			return Items(_codes.CnCode, c => c.CnCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct()
		{
			// The value is the CN code and the label is the CN code, " - " and the excise product
			// code. A CN code mapped to several products appears once per mapping.
			return (_codes.CorrespondenceCnCodeExciseProduct ?? new CorrespondenceCnCodeExciseProductType[0])
				.Select(c => new DictionaryItem<string>(c.CnCode, c.CnCode + " - " + c.ExciseProductCode))
				.ToList();
		}

		public List<DictionaryItem<string>> GetCountryDictionary()
		{
			return Items(_codes.Country, c => c.CountryCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetLanguageCodes()
		{
			return Items(_codes.LanguageCode, c => c.LanguageCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetDocumentTypeNullable()
		{
			// The blank first entry has a null value, so an optional document-type field can be
			// cleared.
			return Nullable(Items(_codes.TypeOfDocument, c => c.TypeOfDocumentCode, c => c.LanguageSpecificData));
		}

		public List<DictionaryItem<string>> GetNationalAdministrationCodeDictionary()
		{
			return Items(_codes.NationalAdministration, c => c.NationalAdministrationCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetTransportModes()
		{
			return Items(_codes.TransportMode, c => c.TransportModeCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetTransportModesNullable()
		{
			// GetTransportModes builds a new list on each call, so inserting the blank entry never
			// changes a list returned earlier.
			return Nullable(GetTransportModes());
		}

		public List<DictionaryItem<string>> GetTransportUnitCodes()
		{
			return Items(_codes.TransportUnit, c => c.TransportUnitCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes()
		{
			return Items(_codes.UnsatisfactoryReason, c => c.UnsatisfactoryReasonCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetWineGrowingZoneDictionary()
		{
			return Items(_codes.WineGrowingZone, c => c.WineGrowingZoneCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetWineOperationDictionary()
		{
			return Items(_codes.WineOperation, c => c.WineOperationCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetAlertOrRejectionOfEadReasonCodes()
		{
			return Items(_codes.AlertOrRejectionOfEadEsadReason, c => c.AlertOrRejectionOfMovementReasonCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetCancellationReasonCodeDictionary()
		{
			return Items(_codes.CancellationReason, c => c.CancellationReasonCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetDelayExplanationTypeDictionary()
		{
			return Items(_codes.DelayExplanation, c => c.DelayExplanationCode, c => c.LanguageSpecificData);
		}

		public List<DictionaryItem<string>> GetMsaOfSplittingCodeDictionary()
		{
			return Items(_codes.MemberStateAllowingSplittingOnItsTerritory, c => c.MemberStateCode, c => c.LanguageSpecificData);
		}

		/// <summary>
		/// Delegates to EnumHelper, so any enum and attribute pair can be listed in the same way as
		/// the fixed lists above.
		/// </summary>
		public List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
		{
			return EnumHelper.GetEnumDictionary<TEnum, TAttribute>();
		}

		public List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
		{
			return EnumHelper.GetStringEnumDictionary<TEnum, TAttribute>();
		}

		/// <summary>
		/// A null array yields an empty list. The code selector runs twice per entry, once for the
		/// value and once for the label.
		/// </summary>
		private static List<DictionaryItem<string>> Items<T>(IEnumerable<T> list, Func<T, string> code, Func<T, LSDDescriptionType[]> descriptions)
		{
			return (list ?? Enumerable.Empty<T>())
				.Select(i => new DictionaryItem<string>(code(i), Display(code(i), descriptions(i))))
				.ToList();
		}

		private static List<DictionaryItem<string>> Nullable(List<DictionaryItem<string>> items)
		{
			// Changes the given list in place and returns it, with the blank entry at index 0.
			items.Insert(0, new DictionaryItem<string>(null, string.Empty));
			return items;
		}

		private static string Display(string code, LSDDescriptionType[] descriptions)
		{
			var description = Description(descriptions);
			// With no description, the label is the bare code; for code X and description Y, it is
			// "X - Y".
			return string.IsNullOrEmpty(description) ? code : code + " - " + description;
		}

		private static string Description(LSDDescriptionType[] descriptions)
		{
			// Prefers the entry whose language is "pl", otherwise the first entry. A null or empty
			// array gives null.
			var description = descriptions?.FirstOrDefault(d => d.language == "pl") ?? descriptions?.FirstOrDefault();
			return description?.Value;
		}
	}
}
