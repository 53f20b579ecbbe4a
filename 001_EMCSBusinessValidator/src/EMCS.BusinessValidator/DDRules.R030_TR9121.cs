/*
 * Validates business rules on excise movement messages held in Context.Message, reading values
 * through an XPath created from taxPathFactory and mostly choosing element paths by
 * Context.MessageType. Violations are not thrown; they are recorded as SemanticError objects
 * carrying rule name, error code, found value, XPath location and message, and handed to
 * MessageWrapper.AddResult. Several rule methods only select paths and then delegate to private
 * item checks here or to helpers such as BodyRecordUniqueReferenceChecker and
 * Rule_TR9121_ItemCheck. Rule_DD818_R058 also compares the message against Context.RelatedMessage
 * and runs only when related-message validation is switched on.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace EMCS.BusinessValidator
{
	public partial class DDRules : BaseRules
	{
		/// <summary>
		/// Holds the trader type codes "4", "3" and "7". The field is static, so one list is shared
		/// by every DDRules instance.
		/// </summary>
		private static readonly List<string> _allowedImportAndExportTraderTypes = new List<string> { 
		"4",
		"3",
		"7"
	};

		#region DD839 - Rules
		/// <summary>
		/// Checks the delivery document reference codes in a DD839 message, passing the date of
		/// preparation to DDArcNumber.Validate together with each value.
		/// </summary>
		internal void Rule_DD839_R030()
		{
			XmlDocument xmlMessage = Context.Message;
			XPath xPath = taxPathFactory.NewXpath();

			string dateOfPreparationText = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, xmlMessage, XPathConstants.STRING);
			Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

			// Diagnosis entries are checked only when this path evaluates to true, which for a
			// node-set means at least one matching node exists.
			if ((bool)xPath.Evaluate(DD839Paths.ExportCrossCheckingDiagnoses, xmlMessage, XPathConstants.BOOLEAN))
			{
				NodeList lstDiagnosis = (NodeList)xPath.Evaluate(DD839Paths.Diagnosis, xmlMessage, XPathConstants.NODESET);
				// Counts from 1 to the list length because XPath positional predicates are
				// one-based, so Diagnosis[1] is the first entry. The node is fetched again by that
				// indexed path so the same string can serve as the error location.
				for (int i = 1; i <= lstDiagnosis.GetLength(); i++)
				{
					string arcValuePath = string.Format(DD839Paths.Diagnosis + "[{0}]/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode, i);
					Node arcNode = (Node)xPath.Evaluate(arcValuePath, xmlMessage, XPathConstants.NODE);
					Rule_R030_ItemCheck(arcNode, dateOfPreparation, arcValuePath);
				}
			}

			// CEddVal entries are checked whatever the cross-checking flag says. Here the node
			// comes straight from the list, and the formatted path is used only as the reported
			// location.
			NodeList lstCEddVal = (NodeList)xPath.Evaluate(DD839Paths.CEddVal, xmlMessage, XPathConstants.NODESET);
			for (int i = 0; i < lstCEddVal.GetLength(); i++)
			{
				Node arcNode = lstCEddVal.Item(i);
				Rule_R030_ItemCheck(arcNode, dateOfPreparation, String.Format("{0}[{1}]/{2}", DD839Paths.CEddVal, i, CommonPaths.DeliveryDocumentAdministrativeReferenceCode));
			}
		}
		#endregion

		#region Commons - Rules
		/// <summary>
		/// Validates the journey time field for DD813, DD813B and the three DD815 variants. The
		/// path is picked per message type and the value is handed to Rule_R054_ItemCheck.
		/// </summary>
		internal void Rule_R054()
		{
			XmlDocument xmlMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			string timePath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD813:
					timePath = DD813Paths.JourneyTime;
					// For DD813 and DD813B the journey time is optional: the boolean evaluation is
					// false when no node matches, and the rule then ends without reporting. For
					// the DD815 types the field is checked even if absent, so an empty value fails
					// the length test.
					if (!(bool)xPath.Evaluate(timePath, xmlMessage, XPathConstants.BOOLEAN))
						return;
					break;
				case MessageType.DD813B:
					timePath = DD813BPaths.JourneyTime;
					if (!(bool)xPath.Evaluate(timePath, xmlMessage, XPathConstants.BOOLEAN))
						return;
					break;
				case MessageType.DD815:
					timePath = DD815Paths.JourneyTime;
					break;
				case MessageType.DD815B:
					timePath = DD815BPaths.JourneyTime;
					break;
				case MessageType.DD815C:
					timePath = DD815CPaths.JourneyTime;
					break;
			}
			string timeValue = (string)xPath.Evaluate(timePath, xmlMessage, XPathConstants.STRING);

			Rule_R054_ItemCheck(timePath, timeValue);
		}
		#endregion

		#region DD818-DD818B - Rules
		/// <summary>
		/// Cross-checks each report-of-receipt item in a DD818 message against the body records of
		/// the related stored message. It reports unknown or repeated item references, a differing
		/// excise product code, and refused or shortage quantities above the item's total quantity.
		/// </summary>
		internal void Rule_DD818_R058()
		{
			// Without related-message validation there is nothing to compare against, so the rule
			// is skipped.
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;

			XmlDocument xmlDDMessage = Context.Message;
			XmlDocument xmlDDMessageFromDB = Context.RelatedMessage;
			XPath xPath = taxPathFactory.NewXpath();

			// Indexes the related message's bodies by unique reference for direct lookup.
			// Dictionary.Add throws ArgumentException if two bodies share a reference, so those
			// references must be distinct.
			NodeList bodiesDB = (NodeList)xPath.Evaluate(DD801Paths.BodyEDD, xmlDDMessageFromDB, XPathConstants.NODESET);
			Dictionary<string, Node> idBodyRecordDictionary = new Dictionary<string, Node>();
			for (int j = 0; j < bodiesDB.GetLength(); j++)
			{
				Node bodyNode = bodiesDB.Item(j);
				string bodyString = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyNode, XPathConstants.STRING);
				idBodyRecordDictionary.Add(bodyString, bodyNode);
			}

			NodeList lstReportOfReceipt = (NodeList)xPath.Evaluate(DD818Paths.BodyReportOfReceipt, xmlDDMessage, XPathConstants.NODESET);
			HashSet<string> uniqueItemID = new HashSet<string>();
			for (int i = 0; i < lstReportOfReceipt.GetLength(); i++)
			{
				Node receiptNode = lstReportOfReceipt.Item(i);
				string receiptArcRecordString = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, receiptNode, XPathConstants.STRING);
				// The checks run in order, and each reference failure ends processing of that
				// receipt item with continue. An unknown reference is never added to uniqueItemID,
				// so if it appears twice it is reported as MISSING both times, not as a duplicate.
				if (!idBodyRecordDictionary.ContainsKey(receiptArcRecordString))
				{
					SemanticError semError = new SemanticError();
					semError.RuleName = "R058";
					semError.SemanticErrorCode = SemanticErrorCode.MISSING;
					semError.FoundValue = receiptArcRecordString;
					semError.Path = string.Format(DD818Paths.BodyReportOfReceipt + "[{0}]/" + CommonPaths.BodyRecordUniqueReference, i);
					semError.Message = "We wskazanym e-DD brak numeru identyfikacyjnego pozycji towarowej: '" + receiptArcRecordString + "'";
					MessageWrapper.AddResult(semError);
					continue;
				}
				else if (uniqueItemID.Contains(receiptArcRecordString))
				{
					SemanticError semError = new SemanticError();
					semError.RuleName = "R058";
					semError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
					semError.Path = string.Format(DD818Paths.BodyReportOfReceipt + "[{0}]/" + CommonPaths.BodyRecordUniqueReference, i);
					semError.Message = "Podany numer identyfikacyjny pozycji towarowej nie jest unikalny.";
					semError.FoundValue = receiptArcRecordString;
					MessageWrapper.AddResult(semError);
					continue;
				}
				// Only known references reach this set. A second receipt item with reference 3
				// after a first one with reference 3 therefore gets DUPLICATE_DETECTED, and the
				// later copy is not checked further.
				uniqueItemID.Add(receiptArcRecordString);

				Node bodyNode = idBodyRecordDictionary[receiptArcRecordString];

				string exciseProductCodeReceipt = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, receiptNode, XPathConstants.STRING);
				string exciseProductCodeBody = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyNode, XPathConstants.STRING);
				// Codes are compared as exact, case-sensitive strings. A mismatch skips the
				// quantity checks for this item, because they would compare against a different
				// product's body.
				if (!exciseProductCodeReceipt.Equals(exciseProductCodeBody))
				{
					SemanticError semError = new SemanticError();
					semError.RuleName = "R058";
					semError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
					semError.FoundValue = exciseProductCodeReceipt;
					semError.Path = string.Format(DD818Paths.BodyReportOfReceipt + "[{0}]/" + CommonPaths.ExciseProductCode, i);
					semError.Message = "Podany kod wyrobu akcyzowego nie ma zastosowania dla podanego numeru identyfikacyjnego pozycji towarowej";
					MessageWrapper.AddResult(semError);
					continue;
				}

				Node refusedQtyReceiptNode = (Node)xPath.Evaluate(CommonPaths.RefusedQuantity, receiptNode, XPathConstants.NODE);
				// Refused quantity is optional; when present it is compared as a decimal with the
				// body quantity. For example, refused 12.5 against quantity 10 gives an error,
				// while 10 against 10 passes.
				if (refusedQtyReceiptNode != null)
				{
					string refusedQtyReceipt = refusedQtyReceiptNode.GetTextContent();
					string quantityBody = (string)xPath.Evaluate(CommonPaths.Quantity, bodyNode, XPathConstants.STRING);

					decimal refusedQtyReceiptDecimal = TypeConverter.ParseDecimal(refusedQtyReceipt);
					decimal quantityBodyDecimal = TypeConverter.ParseDecimal(quantityBody);

					if (refusedQtyReceiptDecimal > quantityBodyDecimal)
					{
						SemanticError semError = new SemanticError();
						semError.RuleName = "R058";
						semError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
						semError.FoundValue = refusedQtyReceiptDecimal.ToString();
						semError.Path = string.Format(DD818Paths.BodyReportOfReceipt + "[{0}]/" + CommonPaths.RefusedQuantity, i);
						semError.Message = "Ilość nieprzyjęta nie może być większa od ilości ogółem.";
						MessageWrapper.AddResult(semError);
					}
				}

				Node shortageNode = (Node)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, receiptNode, XPathConstants.NODE);
				Node observedShortageOrExcessNode = (Node)xPath.Evaluate(CommonPaths.ObservedShortageOrExcess, receiptNode, XPathConstants.NODE);
				// Only the indicator value "S" triggers this check; any other indicator, or a
				// missing indicator or observed amount, skips it. Both quantity checks can report
				// on the same item, since neither ends with continue.
				if (shortageNode != null && observedShortageOrExcessNode != null && shortageNode.GetTextContent().Equals("S"))
				{
					string observedShortageOrExcessNodeReceipt = observedShortageOrExcessNode.GetTextContent();
					string quantityBody = (string)xPath.Evaluate(CommonPaths.Quantity, bodyNode, XPathConstants.STRING);

					decimal observedShortageOrExcessNodeReceiptDecimal = TypeConverter.ParseDecimal(observedShortageOrExcessNodeReceipt);
					decimal quantityBodyDecimal = TypeConverter.ParseDecimal(quantityBody);

					if (observedShortageOrExcessNodeReceiptDecimal > quantityBodyDecimal)
					{
						SemanticError semError = new SemanticError();
						semError.RuleName = "R058";
						semError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
						semError.FoundValue = observedShortageOrExcessNodeReceiptDecimal.ToString();
						semError.Path = string.Format(DD818Paths.BodyReportOfReceipt + "[{0}]/" + CommonPaths.ObservedShortageOrExcess, i);
						semError.Message = "Przy stwierdzeniu niedoboru ilość niedoboru nie może być większa niż ilość ogółem";
						MessageWrapper.AddResult(semError);
					}
				}

			}
		}
		#endregion



		#region DD815-DD815B/C - Rules
		/// <summary>
		/// Selects the body path for the DD815 variant and lets BodyRecordUniqueReferenceChecker
		/// check the body record references under rule name R060.
		/// </summary>
		internal void Rule_R060()
		{
			XmlDocument xmlDDMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			string bodyPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyPath = DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					bodyPath = DD815CPaths.BodyEDD;
					break;
			}

			BodyRecordUniqueReferenceChecker(xmlDDMessage, xPath, bodyPath, "R060");
		}

		/// <summary>
		/// Reads the dispatch date of a DD815 variant and passes it to Rule_R211_ItemsCheck,
		/// together with the body list and the body path used for error locations.
		/// </summary>
		internal void Rule_R211()
		{
			XmlDocument xmlMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			string bodyPath = string.Empty;
			string dispatchDatePath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyPath = DD815Paths.BodyEDD;
					dispatchDatePath = DD815Paths.DateOfDispatch;
					break;
				case MessageType.DD815B:
					bodyPath = DD815BPaths.BodyEDD;
					dispatchDatePath = DD815BPaths.DateOfDispatch;
					break;
				case MessageType.DD815C:
					bodyPath = DD815CPaths.BodyEDD;
					dispatchDatePath = DD815CPaths.DateOfDispatch;
					break;
			}

			string dispatchDateText = (string)xPath.Evaluate(dispatchDatePath, xmlMessage, XPathConstants.STRING);
			// The dispatch date is parsed with the same yyyy-MM-dd pattern used for the date of
			// preparation in Rule_DD839_R030.
			Date dispatchDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dispatchDateText);
			NodeList lstBodyEDD = (NodeList)xPath.Evaluate(bodyPath, xmlMessage, XPathConstants.NODESET);

			Rule_R211_ItemsCheck(xPath, dispatchDate, lstBodyEDD, bodyPath);

		}

		/// <summary>
		/// Selects the body list of a DD815 variant and hands it to Rule_R219_ItemsCheck, which
		/// compares gross and net weight per item.
		/// </summary>
		internal void Rule_R219()
		{
			XmlDocument xmlMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			string bodyPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyPath = DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					bodyPath = DD815CPaths.BodyEDD;
					break;
			}
			NodeList lstBodyEDD = (NodeList)xPath.Evaluate(bodyPath, xmlMessage, XPathConstants.NODESET);

			Rule_R219_ItemsCheck(xPath, lstBodyEDD, bodyPath);
		}

		/// <summary>
		/// Checks alcoholic strength on each body item of DD815 and DD815B messages; there is no
		/// case here for DD815C.
		/// </summary>
		internal void Rule_R237()
		{
			XmlDocument xmlMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			string bodyPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyPath = DD815BPaths.BodyEDD;
					break;
			}
			NodeList lstBodyEDD = (NodeList)xPath.Evaluate(bodyPath, xmlMessage, XPathConstants.NODESET);

			for (int i = 0; i < lstBodyEDD.GetLength(); i++)
			{
				Node currentBodyEDD = lstBodyEDD.Item(i);
				string strAlcoholicStrength = (string)xPath.Evaluate(CommonPaths.AlcoholicStrength, currentBodyEDD, XPathConstants.STRING);
				// Items without an alcoholic strength are skipped. The value is parsed with
				// invariant culture, so a dot is the decimal separator, and decimal.Parse throws
				// FormatException on text that is not a number.
				if (!string.IsNullOrEmpty(strAlcoholicStrength))
				{
					decimal alcoholicStrength = decimal.Parse(strAlcoholicStrength, CultureInfo.InvariantCulture);
					// The accepted range is 0.5 to 100 inclusive: 0.4 and 100.1 are reported,
					// while 0.5 and 100 pass. The error text is looked up from WebMessage by key.
					if (alcoholicStrength < 0.5m || alcoholicStrength > 100m)
					{
						SemanticError semError = new SemanticError();
						semError.RuleName = "R237";
						semError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						semError.Path = String.Format("{0}[{1}]/{2}", bodyPath, i, CommonPaths.AlcoholicStrength);
						semError.FoundValue = strAlcoholicStrength;
						semError.Message = new WebMessage().GetWebMessage("R237_AlcoholicStrength_INCORRECT_CODE_VALUE", semError.ExpectedValue, semError.FoundValue, semError.Path);
						MessageWrapper.AddResult(semError);
					}
				}
			}
		}
		#endregion

		#region Item checks
		/// <summary>
		/// Validates one reference code with DDArcNumber.Validate, using the text content of the
		/// given node, so the node must not be null. A failure is reported with the fixed
		/// BaseRules.ErrorMessage.InvalidDDArc text at the location passed in.
		/// </summary>
		private void Rule_R030_ItemCheck(Node node, Date dateOfPreparation, string valueLocation)
		{
			string arcValue = node.GetTextContent();
			string validationMessage;
			if (!DDArcNumber.Validate(refDataHelper, arcValue, true, dateOfPreparation, out validationMessage))
			{
				SemanticError semError = new SemanticError();
				semError.RuleName = "R030";
				semError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
				semError.Path = valueLocation;
				semError.FoundValue = arcValue;
				semError.Message = BaseRules.ErrorMessage.InvalidDDArc;
				MessageWrapper.AddResult(semError);
			}
		}

		/// <summary>
		/// Accepts a three-character value made of H or D followed by two digits, where H allows at
		/// most 24 and D at most maxDays (30). For example, H24 and D30 pass, while H25, D31, D5
		/// and X12 fail.
		/// </summary>
		private void Rule_R054_ItemCheck(string timePath, string timeValue)
		{
			int maxDays = 30;
			bool isValid = true;
			if (timeValue.Length != 3)
			{
				isValid = false;
			}
			else if (!Regex.Match(timeValue, "[HD](\\d\\d)").Success)
			{
				isValid = false;
			}
			else
			{
				char unit = timeValue.ToCharArray()[0];
				int amount;
				// Substring(1, 2) takes the two digits after the unit letter, so "D07" yields
				// amount 7.
				if (int.TryParse(timeValue.Substring(1, 2), out amount))
				{
					if ((unit == 'H' && amount > 24) || (unit == 'D' && amount > maxDays))
						isValid = false;
				}
				else
				{
					isValid = false;
				}
			}

			if (!isValid)
			{
				SemanticError semError = new SemanticError();
				semError.RuleName = "R054";
				semError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
				semError.FoundValue = timeValue;
				semError.Path = timePath;
				// maxDays is inserted into the message, so the limit it states stays in step with
				// the check above.
				semError.Message = string.Format("Wartość pola 'Czas przewozu' jest nie poprawna. Wskazana wartość dla „H” powinna być mniejsza lub równa 24. Wskazana wartość dla „D” powinna być mniejsza lub równa {0}.", maxDays);
				MessageWrapper.AddResult(semError);
			}
		}

		/// <summary>
		/// Reports an item whose gross weight is below its net weight, and skips items missing
		/// either weight. Equal weights pass, while gross 9.5 with net 10 is reported at that
		/// item's gross weight path.
		/// </summary>
		private void Rule_R219_ItemsCheck(XPath xPath, NodeList bodyList, string path)
		{
			for (int i = 0; i < bodyList.GetLength(); i++)
			{
				Node bodyNode = bodyList.Item(i);
				string grossWeightText = (string)xPath.Evaluate(CommonPaths.GrossWeight, bodyNode, XPathConstants.STRING);
				if (string.IsNullOrEmpty(grossWeightText))
					continue;

				string netWeightText = (string)xPath.Evaluate(CommonPaths.NetWeight, bodyNode, XPathConstants.STRING);
				if (string.IsNullOrEmpty(netWeightText))
					continue;

				decimal grossWeight = TypeConverter.ParseDecimal(grossWeightText);
				decimal netWeight = TypeConverter.ParseDecimal(netWeightText);
				if (grossWeight < netWeight)
				{
					SemanticError semError = new SemanticError();
					semError.RuleName = "R219";
					semError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
					semError.Path = String.Format("{0}[{1}]/{2}", path, i, CommonPaths.GrossWeight);
					semError.FoundValue = grossWeightText;
					semError.Message = new WebMessage().GetWebMessage("R219_GrossWeight_INCORRECT_CODE_VALUE", semError.ExpectedValue, semError.FoundValue, semError.Path);
					MessageWrapper.AddResult(semError);
				}
			}
		}
		#endregion

		#region TR - Rules
		/// <summary>
		/// Derives two flags, sendCRSRecord and cSenderIsNDEA, from the message type and passes
		/// them to Rule_TR9121_ItemCheck. Message types not listed leave both flags false.
		/// </summary>
		internal void Rule_TR9121()
		{
			XmlDocument xmlMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xPath = taxPathFactory.NewXpath();

			bool sendCRSRecord = false;
			bool cSenderIsNDEA = false;
			switch (messageType)
			{
				case MessageType.DD733:
					sendCRSRecord = true;
					break;
				case MessageType.DD810:
				case MessageType.DD813:
				case MessageType.DD813B:
				case MessageType.DD818:
				case MessageType.DD818B:
				case MessageType.DD829:
				case MessageType.DD839:
					// For these types the sender element must exist, since GetTextContent is
					// called on the evaluated node without a null check. Any sender text
					// containing "NDEA" sets the flag.
					String senderText = ((Node)xPath.Evaluate(CommonPaths.MessageSender, xmlMessage, XPathConstants.NODE)).GetTextContent();
					if (senderText.Contains("NDEA"))
					{
						cSenderIsNDEA = true;
					}
					break;
				case MessageType.DD905:
					// DD905 is the only type whose send flag depends on content: it is false when
					// IsSenderNDEA returns false or the status is "X07", and true otherwise. The
					// status element must exist when IsSenderNDEA is true, for the same null
					// reason.
					if (!IsSenderNDEA())
					{
						sendCRSRecord = false;
					}
					else
					{
						string statusText = ((Node)xPath.Evaluate(DD905Paths.Status, xmlMessage, XPathConstants.NODE)).GetTextContent();
						if ("X07".Equals(statusText))
						{
							sendCRSRecord = false;
						}
						else
						{
							sendCRSRecord = true;
						}

						String senderTextDD905 = ((Node)xPath.Evaluate(CommonPaths.MessageSender, xmlMessage, XPathConstants.NODE)).GetTextContent();
						if (senderTextDD905.Contains("NDEA"))
						{
							cSenderIsNDEA = true;
						}
					}

					break;
			}

			Rule_TR9121_ItemCheck(xmlMessage, xPath, CommonPaths.CorrelationIdentifier, sendCRSRecord, cSenderIsNDEA);
		}
		#endregion

	}
}
