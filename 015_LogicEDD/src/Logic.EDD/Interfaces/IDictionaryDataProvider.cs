/*
 * Declares the selection lists that the e-DD form draws on. Each list pairs a value with display
 * text in a DictionaryItem: enum-typed lists return enum values, string lists return codes, and
 * product-purpose mappings come back as plain records rather than list items.
 */
using Common;
using Common.EDD.Enums;
using Logic.EDD.Models;
using Logic.EDD.Models.DD733;
using Logic.Models;
using Logic.Models.Interfaces;
using System;
using System.Collections.Generic;
using GlobalConclusionOfReceipt = Logic.EDD.Models.GlobalConclusionOfReceipt;

namespace Logic.EDD.Interfaces
{
    /// <summary>
    /// Listy wyboru generatora e-DD: typy komunikatów, listy kodów DD733 i wartości wyliczeń.
    /// </summary>
    public interface IDictionaryDataProvider
    {
        List<DictionaryItem<DocumentType>> GetMessageTypeDictionary();

        List<DictionaryItem<IExciseProductType>> GetEDDExciseProducts();

        List<DictionaryItem<string>> GetCnCodes();

        List<DictionaryItem<string>> GetCorrespondenceCnCodeExciseProduct();

        List<DictionaryItem<DeliveryClosingFlagType>> GetDeliveryClosingFlagTypeDictionary();

        /// <summary>
        /// The nullable item type lets an entry stand for no trader type, distinct from _1, whose
        /// value is the enum default.
        /// </summary>
        List<DictionaryItem<DeliveryTraderTypeType?>> GetDeliveryTraderTypeDictionary();

        List<DictionaryItem<Flag>> GetFlagDictionary();

        List<DictionaryItem<GlobalConclusionOfReceipt>> GetGlobalConclusionOfReceiptDictionary();

        List<DictionaryItem<IPackagingCodeType>> GetPackagingCodes();

        List<DictionaryItem<string>> GetProductPurposes();

        /// <summary>
        /// Each mapping ties a CN code pattern and an excise product code to a set of product
        /// purposes; these are records, not selection items.
        /// </summary>
        IEnumerable<ProductPurposeMappingType> GetProductPurposeMappings();

        List<DictionaryItem<string>> GetTransportModes();

        List<DictionaryItem<string>> GetTransportUnitCodes();

        List<DictionaryItem<string>> GetUnsatisfactoryReasonCodes();

        /// <summary>
        /// Wartości wyliczenia opisane atrybutem <typeparamref name="TAttribute"/>.
        /// </summary>
        List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;

        /// <summary>
        /// Kody XML wartości wyliczenia opisane atrybutem <typeparamref name="TAttribute"/>.
        /// </summary>
        List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute;
    }
}
