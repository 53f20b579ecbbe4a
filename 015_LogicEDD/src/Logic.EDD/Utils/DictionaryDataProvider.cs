/*
 * Supplies the e-DD form's pick lists. Code lists come from a DD733 message deserialized once in
 * the constructor, of which only Body.ExternalListOfCodes is kept; each list method reads one
 * array from it, treats a missing array as empty and pairs each code with display text. Enum-based
 * lists come from EnumHelper, and the message type list from DocumentType itself. The
 * parameterless constructor reads the DD733 copy bundled as an assembly resource.
 */
using Common;
using Common.EDD.Enums;
using Gallatro.Emcs.Common.Common.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD733;
using Logic.EDD.Interfaces;
using Logic.EDD.Models;
using Logic.Models;
using Logic.Models.Interfaces;
using Logic.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ExciseProductType = Logic.EDD.Models.ExciseProductType;
using GlobalConclusionOfReceipt = Logic.EDD.Models.GlobalConclusionOfReceipt;
using PackagingCodeType = Logic.EDD.Models.PackagingCodeType;
using ProductPurposeMappingType = Logic.EDD.Models.DD733.ProductPurposeMappingType;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Listy wyboru generatora e-DD. Listy kodów pochodzą z komunikatu DD733 (domyślnie z zasobu biblioteki).
    /// </summary>
    public class DictionaryDataProvider : IDictionaryDataProvider
    {
        /// <summary>
        /// Language preferred when Display picks a description.
        /// </summary>
        private const string _language = "pl";

        private readonly ExternalListOfCodesType _codes;

        public DictionaryDataProvider() : this(DictionaryResourceProvider.GetDD733Dictionary())
        {
        }

        /// <summary>
        /// Parsing happens here, so a malformed or null dictionary fails at construction rather
        /// than on the first list request; null content throws from the MemoryStream constructor.
        /// </summary>
        public DictionaryDataProvider(byte[] dictContent)
        {
            using (var stream = new MemoryStream(dictContent))
            {
                _codes = ((DD733Type)new XmlSerializer(typeof(DD733Type)).Deserialize(stream)).Body.ExternalListOfCodes;
            }
        }

        public List<DictionaryItem<DocumentType>> GetMessageTypeDictionary()
        {
            // Print-only document types are left out; each entry reads like "DD705 - " followed by
            // the type's Description attribute text.
            return Enum.GetValues<DocumentType>().Where(type => !type.IsPrintOnly())
                .Select(type => new DictionaryItem<DocumentType>(type, $"{type} - {EnumHelper.GetAttributeText<Description>(type)}")).ToList();
        }

        public List<DictionaryItem<IExciseProductType>> GetEDDExciseProducts()
        {
            // The item value keeps both product code and category code; display text comes from
            // Display.
            return (_codes.ExciseProduct ?? new Gallatro.Emcs.Common.MessagesModel.Business.DD733.ExciseProductType[0])
                .Select(p => new DictionaryItem<IExciseProductType>(new ExciseProductType { ExciseProductCode = p.ExciseProductCode, ExciseProductsCategoryCode = p.ExciseProductsCategoryCode },
                    Display(p.ExciseProductCode, p.LanguageSpecificData))).ToList();
        }

        public List<DictionaryItem<string>> GetCnCodes()
        {
            // CN codes follow the same Display rule as transport modes, transport units and
            // unsatisfactory reasons.
            return Codes(_codes.CnCode, c => c.CnCode, c => c.LanguageSpecificData);
        }

        public List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct()
        {
            // Value is the CN code and the display adds the excise product code; one CN code
            // listed with several products gives several items with the same value.
            return (_codes.CorrespondenceCnCodeExciseProduct ?? new CorrespondenceCnCodeExciseProductType[0])
                .Select(c => new DictionaryItem<string>(c.CnCode, $"{c.CnCode} - {c.ExciseProductCode}")).ToList();
        }

        public List<DictionaryItem<DeliveryClosingFlagType>> GetDeliveryClosingFlagTypeDictionary()
        {
            return GetEnumDictionary<DeliveryClosingFlagType, Description>();
        }

        public List<DictionaryItem<DeliveryTraderTypeType?>> GetDeliveryTraderTypeDictionary()
        {
            // Same values, order and text as the enum list, rewrapped so the value type is
            // nullable.
            return GetEnumDictionary<DeliveryTraderTypeType, Description>().Select(i => new DictionaryItem<DeliveryTraderTypeType?>(i.Value, i.DisplayMember)).ToList();
        }

        public List<DictionaryItem<Flag>> GetFlagDictionary()
        {
            return GetEnumDictionary<Flag, Description>();
        }

        public List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary()
        {
            return GetEnumDictionary<GlobalConclusionOfReceipt, Description>();
        }

        public List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes()
        {
            return (_codes.PackagingCode ?? new Gallatro.Emcs.Common.MessagesModel.Business.DD733.PackagingCodeType[0])
                .Select(p => new DictionaryItem<IPackagingCodeType>(new PackagingCodeType { KindOfPackages = p.KindOfPackages }, Display(p.KindOfPackages, p.LanguageSpecificData))).ToList();
        }

        public List<DictionaryItem<string>> GetProductPurposes()
        {
            // Display joins the purpose code and its Description directly, with no language
            // choice.
            return (_codes.ProductPurpose ?? new ProductPurposeType[0])
                .Select(p => new DictionaryItem<string>(p.ProductPurpose, $"{p.ProductPurpose} - {p.Description}")).ToList();
        }

        public IEnumerable<ProductPurposeMappingType> GetProductPurposeMappings()
        {
            // Copies each mapping into the form-side ProductPurposeMappingType; CnCodePattern and
            // ProductPurposes are assigned directly.
            return (_codes.ProductPurposeMapping ?? new Gallatro.Emcs.Common.MessagesModel.Business.DD733.ProductPurposeMappingType[0])
                .Select(m => new ProductPurposeMappingType { ExciseProductCodeType = m.ExciseProductCodeType, CnCodePattern = m.CnCodePattern, ProductPurposes = m.ProductPurposes }).ToList();
        }

        public List<DictionaryItem<string>> GetTransportModes()
        {
            return Codes(_codes.TransportMode, c => c.TransportModeCode, c => c.LanguageSpecificData);
        }

        public List<DictionaryItem<string>> GetTransportUnitCodes()
        {
            return Codes(_codes.TransportUnit, c => c.TransportUnitCode, c => c.LanguageSpecificData);
        }

        public List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes()
        {
            return Codes(_codes.UnsatisfactoryReason, c => c.UnsatisfactoryReasonCode, c => c.LanguageSpecificData);
        }

        public List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
        {
            // Delegates to EnumHelper; list order and display text come from there.
            return EnumHelper.GetEnumDictionary<TEnum, TAttribute>();
        }

        public List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
        {
            return EnumHelper.GetStringEnumDictionary<TEnum, TAttribute>();
        }

        private static List<DictionaryItem<string>> Codes<T>(T[] items, Func<T, string> code, Func<T, LSDDescriptionType[]> descriptions)
        {
            // Shared shape for plain code lists: the value is the code, the text comes from
            // Display, and code is evaluated twice per item.
            return (items ?? new T[0]).Select(i => new DictionaryItem<string>(code(i), Display(code(i), descriptions(i)))).ToList();
        }

        private static string Display(string code, LSDDescriptionType[] descriptions)
        {
            // Prefers the description in _language, else the first one; e.g. descriptions [en "A",
            // pl "B"] for code E1 give "E1 - B", [en "A"] gives "E1 - A", and null or empty gives
            // just "E1".
            var description = descriptions?.FirstOrDefault(d => d.language == _language) ?? descriptions?.FirstOrDefault();
            return description == null ? code : $"{code} - {description.Value}";
        }
    }
}
