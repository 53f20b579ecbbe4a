/*
 * Tests the static XMLGenerator in three ways. GenerateXML applies the version-step stylesheets
 * for a type between a from and a to version. ConvertToIE and ConvertToPL map Polish PL forms onto
 * EU IE forms and back. Inputs come through XmlReader over strings, and results are compared as
 * parsed elements with XNode.DeepEquals, so layout is ignored but names, namespaces and attributes
 * must match.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Gallatro.Emcs.Common.XSLTransformation;
using Xunit;

namespace Emcs.Tests.Xslt
{
	/// <summary>
	/// Version steps and PL/IE conversions of 013's XMLGenerator (one class: XMLGenerator shares one XslCompiledTransform).
	/// </summary>
	public class XMLGeneratorTests
	{
		/// <summary>
		/// All samples put their header elements in this namespace.
		/// </summary>
		private const string Tms = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13";

		/// <summary>
		/// Every version chain is expected to return this sample unchanged.
		/// </summary>
		private const string IE801 =
			"<IE801 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE801:V3.13\"><Header><MessageSender xmlns=\"" + Tms + "\">PL</MessageSender></Header>"
			+ "<Body><EAD><ExciseMovement>26PL0000000000000001</ExciseMovement></EAD></Body></IE801>";

		private const string PL802 =
			"<PL802 xmlns=\"http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/\"><Header><MessageSender xmlns=\"" + Tms + "\">PL</MessageSender></Header>"
			+ "<Body><ReminderMessageForExciseMovement><ExciseMovement><AdministrativeReferenceCode>26PL1</AdministrativeReferenceCode></ExciseMovement></ReminderMessageForExciseMovement></Body></PL802>";

		private const string IE802 =
			"<IE802 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE802:V3.13\"><Header><MessageSender xmlns=\"" + Tms + "\">PL</MessageSender></Header>"
			+ "<Body><ReminderMessageForExciseMovement><ExciseMovement><AdministrativeReferenceCode>26PL1</AdministrativeReferenceCode></ExciseMovement></ReminderMessageForExciseMovement></Body></IE802>";

		/// <summary>
		/// This differs from IE818 in its root, namespace and the WithGuarantee body element. The
		/// language attribute must survive in both directions.
		/// </summary>
		private const string PL818 =
			"<PL818 xmlns=\"http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/\"><Header><MessageSender xmlns=\"" + Tms + "\">PL</MessageSender></Header>"
			+ "<Body><AcceptedOrRejectedReportOfReceiptExportWithGuarantee><ReportOfReceiptExport><GlobalConclusionOfReceipt>1</GlobalConclusionOfReceipt></ReportOfReceiptExport>"
			+ "<BodyReportOfReceiptExport><ExciseProductCode language=\"pl\">W200</ExciseProductCode></BodyReportOfReceiptExport></AcceptedOrRejectedReportOfReceiptExportWithGuarantee></Body></PL818>";

		private const string IE818 =
			"<IE818 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13\"><Header><MessageSender xmlns=\"" + Tms + "\">PL</MessageSender></Header>"
			+ "<Body><AcceptedOrRejectedReportOfReceiptExport><ReportOfReceiptExport><GlobalConclusionOfReceipt>1</GlobalConclusionOfReceipt></ReportOfReceiptExport>"
			+ "<BodyReportOfReceiptExport><ExciseProductCode language=\"pl\">W200</ExciseProductCode></BodyReportOfReceiptExport></AcceptedOrRejectedReportOfReceiptExport></Body></IE818>";

		private static XmlReader Read(string xml)
		{
			return XmlReader.Create(new StringReader(xml));
		}

		private static void AssertSameDocument(string expected, string actual)
		{
			// On failure, the actual output is shown as the message.
			Assert.True(XNode.DeepEquals(XElement.Parse(expected), XElement.Parse(actual)), actual);
		}

		[Fact]
		public void GenerateXML_ChainsTypeAndGenericSteps_GivesDocumentOfLastVersion()
		{
			// IE801 12 -> 14: IE801FromV12ToV13.xslt, then ADGeneric_FromV13ToV14.xsl.
			AssertSameDocument(IE801, XMLGenerator.GenerateXML(Read(IE801), DocumentXsltEnum.IE801, 12, 14).ToString());

			// Every chain the dictionary offers loads and runs its sheets.
			foreach (DocumentXsltEnum type in Enum.GetValues(typeof(DocumentXsltEnum)))
			{
				// The two generic entries are skipped. Every other type gets the same IE801 sample
				// with the range 1 to 15, and must load and run each step in that range without
				// altering the sample.
				if (type != DocumentXsltEnum.ADGeneric && type != DocumentXsltEnum.DDGeneric)
				{
					AssertSameDocument(IE801, XMLGenerator.GenerateXML(Read(IE801), type, 1, 15).ToString());
				}
			}
		}

		/// <summary>
		/// Going backwards (14 to 12), or a DD801 range with no steps, gives empty writer text
		/// rather than an exception.
		/// </summary>
		[Theory]
		[InlineData(DocumentXsltEnum.IE801, 14, 12)]
		[InlineData(DocumentXsltEnum.DD801, 13, 15)]
		public void GenerateXML_NoStepInRange_ReturnsEmptyWriter(DocumentXsltEnum type, int from, int to)
		{
			Assert.Equal(string.Empty, XMLGenerator.GenerateXML(Read(IE801), type, from, to).ToString());
		}

		[Theory]
		[InlineData(PL802, IE802, DocumentXsltEnum.IE802, DocumentXsltEnum.PL802)]
		[InlineData(PL818, IE818, DocumentXsltEnum.IE818, DocumentXsltEnum.PL818)]
		public void ConvertToIEAndBackToPL_MapsTheFormsOntoEachOther(string pl, string ie, DocumentXsltEnum ieType, DocumentXsltEnum plType)
		{
			string converted = XMLGenerator.ConvertToIE(Read(pl), ieType).ToString();
			AssertSameDocument(ie, converted);

			// The round trip feeds the IE output back in, so ConvertToPL is checked on converted
			// text, not the original.
			AssertSameDocument(pl, XMLGenerator.ConvertToPL(Read(converted), plType).ToString());
		}

		[Fact]
		public void ConvertToIE_TypeWithoutConvertSheet_Throws()
		{
			// Assert.Throws needs the exact type Exception, not a subclass. The message names the
			// type, and the inner exception holds the underlying cause.
			var ex = Assert.Throws<Exception>(() => XMLGenerator.ConvertToIE(Read(IE801), DocumentXsltEnum.IE801));

			Assert.Equal("Nieudana próba transformacji komunikatu typu IE801 na unijny.", ex.Message);
			Assert.NotNull(ex.InnerException);
		}
	}
}
