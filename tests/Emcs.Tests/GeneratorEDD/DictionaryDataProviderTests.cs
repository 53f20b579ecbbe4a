/*
 * Checks the lists that DictionaryDataProvider hands to the e-DD views. Some come from code lists,
 * checked by looking for known entries. Others come from enums, checked for their values, their
 * display text or, for tax number trader types, their XML codes in order.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.Common.Enums;
using Logic.EDD.Models;
using Logic.EDD.Utils;
using Logic.Models;
using System.Linq;
using Xunit;
using Description = Gallatro.Emcs.Common.Common.Enums.Description;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// The lists the e-DD main menu and form view models bind, from the embedded DD733 code lists and the enums.
    /// </summary>
    public class DictionaryDataProviderTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own provider.
        /// </summary>
        private readonly DictionaryDataProvider _provider = new DictionaryDataProvider();

        [Fact]
        public void MessageTypeList_OffersTheEditableTypesWithPolishDescriptions()
        {
            var types = _provider.GetMessageTypeDictionary();

            // The display text joins the type code and its description with " - ".
            Assert.Contains(types, t => t.Value == DocumentType.DD815 && t.DisplayMember == "DD815 - Projekt e-DD");
            Assert.Contains(types, t => t.Value == DocumentType.DD818B);
            // Types that are not edited, such as DD801, and the Brak value must be left out of the
            // list.
            Assert.DoesNotContain(types, t => t.Value == DocumentType.DD801 || t.Value == DocumentType.Brak);
        }

        [Fact]
        public void EachCodeList_ReturnsItsEntries()
        {
            Assert.Contains(_provider.GetEDDExciseProducts(), p => p.Value.ExciseProductCode == "C100" && p.Value.ExciseProductsCategoryCode == "C");
            Assert.Contains(_provider.GetCnCodes(), c => c.Value == "27101943");
            Assert.Contains(_provider.GetCorrespondenceCnCodeExciseProduct(), c => c.Value == "22089071");
            // Value is typed loosely here, so it is cast to PackagingCodeType to read the package
            // code.
            Assert.Contains(_provider.GetPackagingCodes(), p => ((PackagingCodeType)p.Value).KindOfPackages == "BO" && p.DisplayMember == "BO - Butelka");
            Assert.Contains(_provider.GetTransportModes(), m => m.Value == "3");
            Assert.Contains(_provider.GetTransportUnitCodes(), u => u.Value == "1");
            Assert.Contains(_provider.GetUnsatisfactoryReasonCodes(), r => r.Value == "2");
            Assert.Contains(_provider.GetProductPurposes(), p => p.Value == "11");
            // Mappings are matched by a CN code prefix and list the product purposes allowed for
            // it.
            Assert.Contains(_provider.GetProductPurposeMappings(), m => m.CnCodePattern == "2710" && m.ProductPurposes.Contains("2"));
        }

        [Fact]
        public void EnumLists_GiveTheValuesTheFormsFilterOn()
        {
            Assert.Contains(_provider.GetDeliveryTraderTypeDictionary(), t => t.Value == DeliveryTraderTypeType.exportSenderCode);
            // Assert.Equal compares in order, so the tax number trader types must give these XML
            // codes in exactly this sequence.
            Assert.Equal(new[] { "4", "7", "9", "10" }, TraderTypeIdHelper.TaxNumberTraderTypes.Select(t => Logic.Utils.EnumHelper.GetXmlCode(t)));
            Assert.Contains(_provider.GetDeliveryClosingFlagTypeDictionary(), f => f.Value == DeliveryClosingFlagType.pack);
            Assert.Contains(_provider.GetGlobalConclusionOfReceiptDictionary(), c => c.Value == Logic.EDD.Models.GlobalConclusionOfReceipt._21);
            // The flag list has exactly two entries.
            Assert.Equal(2, _provider.GetFlagDictionary().Count);
            // The attribute type argument tells the provider where to take each value's display
            // text from.
            Assert.Contains(_provider.GetEnumDictionary<DeliveryDocumentModeFlag, EnumStringAttribute>(), m => m.Value == DeliveryDocumentModeFlag._2 && m.DisplayMember == "Import");
            // For string enums the Value is the code as a string, not the enum member.
            Assert.Contains(_provider.GetStringEnumDictionary<FuelTypeType, Description>(), f => f.Value == "2" && f.DisplayMember == "Gazowe");
        }
    }
}
