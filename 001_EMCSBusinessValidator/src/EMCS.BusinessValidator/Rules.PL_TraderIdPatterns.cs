/*
 * Validation rules on the partial Rules class that read the current XML message and its
 * MessageType from Context, choose XPath locations for that message type, and record a
 * SemanticError through MessageWrapper.AddResult whenever a trader identifier or related flag
 * fails a check. The pattern rules share IsNraPatternValid, which accepts only 13-character
 * identifiers that start with two uppercase letters, and the DD-type rules also share
 * ValidateTraderIdPattern, which checks every matching trader node. RulePL_ConsigneeTraderId
 * compares the consignee id with values from Context.RelatedMessage or Context.Movement. Each rule
 * builds its own XPath instance from taxPathFactory and keeps no state between calls.
 */
using System;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Xml.XPath;

namespace EMCS.BusinessValidator
{
	public partial class Rules
	{
		/// <summary>
		/// Requires the consignor's TraderExciseNumber in IE801, PL814 and PL815 messages to begin
		/// with "PL". A missing element evaluates to an empty string, which fails the prefix test,
		/// so absence is also reported.
		/// </summary>
		internal void RulePL_TraderExciseNumber()
		{
			XmlDocument document = Context.Message;
			MessageType messageType = Context.MessageType;
			
			XPath xPath = taxPathFactory.newXpath();
			String valueLocation = "";
			if (MessageType.IE801.Equals(messageType)) {
				valueLocation = "/IE801/Body/EADContainer/ConsignorTrader/TraderExciseNumber";
			} else if (MessageType.PL814.Equals(messageType)) {
				valueLocation = "/PL814/Body/SubmittedDraftOfDelivery/ConsignorTrader/TraderExciseNumber";
			} else if (MessageType.PL815.Equals(messageType)) {
				valueLocation = "/PL815/Body/SubmittedDraftOfEAD/ConsignorTrader/TraderExciseNumber";
			}
			// A STRING evaluation returns the text of the first matching node, or an empty string
			// when nothing matches.
			string traderExciseNumberValue = (string)xPath.evaluate(valueLocation, document, XPathConstants.STRING);
			bool validPrefix = traderExciseNumberValue.StartsWith("PL");
			if (!validPrefix) {
				SemanticError semanticError = new SemanticError();
				semanticError.setRuleName("PL_TraderExciseNumber");
				semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				semanticError.setValueLocation(valueLocation);
				semanticError.setFoundValue(traderExciseNumberValue);
				semanticError.setExpectedValue("PL");
				MessageWrapper.AddResult(semanticError);
			}
		}
		
		/// <summary>
		/// Same prefix check for the guarantor in DD815 and DD815B messages, except that an empty
		/// or missing number is accepted here and only a non-empty value without the "PL" prefix is
		/// reported.
		/// </summary>
		internal void RulePL_TraderExciseNumberForDD()
		{
			XmlDocument document = Context.Message;
			MessageType messageType = Context.MessageType;
			
			XPath xPath = taxPathFactory.newXpath();
			String valueLocation = "";
			if (MessageType.DD815.Equals(messageType)) {
				valueLocation = "/DD815/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/TraderExciseNumber";
			} else if (MessageType.DD815B.Equals(messageType)) {
				valueLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/TraderExciseNumber";
			} 
			string traderExciseNumberValue = (string)xPath.evaluate(valueLocation, document, XPathConstants.STRING);
			bool validPrefix = String.IsNullOrEmpty(traderExciseNumberValue) || traderExciseNumberValue.StartsWith("PL");
			if (!validPrefix) {
				SemanticError semanticError = new SemanticError();
				semanticError.setRuleName("PL_TraderExciseNumberForDD");
				semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				semanticError.setValueLocation(valueLocation);
				semanticError.setFoundValue(traderExciseNumberValue);
				semanticError.setExpectedValue("PL");
				semanticError.Message = "Numer akcyzowy gwaranta w zabezpieczeniu na transport powinien zaczynać się polskim kodem kraju";
				MessageWrapper.AddResult(semanticError);
			}
		}
		
		/// <summary>
		/// Checks the delivery place trader id against IsNraPatternValid, but only when the
		/// message's DestinationTypeCode is exactly "1"; any other code, or a missing one (empty
		/// string), skips the check.
		/// </summary>
		internal void RulePL_DeliveryPlaceTraderIdPattern()
		{	
			MessageType messageType = Context.MessageType;
			XmlDocument document = Context.Message;
			
			XPath xPath = taxPathFactory.newXpath();
			string destinationTypeCodePath = "";
			string traderIdPath = "";
			if (MessageType.PL814.Equals(messageType)) {
				destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
				traderIdPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.PL815.Equals(messageType)) {
				destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
				traderIdPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.IE813.Equals(messageType)) {
				destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
				traderIdPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.IE801.Equals(messageType)) {
				destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
				traderIdPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Traderid";
			}
			string destinationTypeCode = (string) xPath.evaluate(destinationTypeCodePath, document, XPathConstants.STRING);
			if (destinationTypeCode.Equals("1")) {
				string nra = (string) xPath.evaluate(traderIdPath, document, XPathConstants.STRING);
				if (!IsNraPatternValid(nra)) {
					SemanticError semanticError = new SemanticError();
					semanticError.setRuleName("PL_DeliveryPlaceTraderId");
					semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					semanticError.setValueLocation(traderIdPath);
					semanticError.setFoundValue(nra);
					// The localized message is looked up by key, with the failing path passed so
					// the text can refer to it.
					string message = new WebMessage().GetWebMessage("PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", null, null, traderIdPath);
					semanticError.Message = message;
					MessageWrapper.AddResult(semanticError);
				}
			}
			
		}


		/// <summary>
		/// DD variant of the delivery place check: there is no destination type condition, and
		/// every DeliveryPlaceTrader node at the chosen path is checked by ValidateTraderIdPattern.
		/// </summary>
		internal void RulePL_DeliveryPlaceTraderIdPatternForDD()
		{
			MessageType messageType = Context.MessageType;
			XmlDocument document = Context.Message;

			XPath xPath = taxPathFactory.newXpath();
			string deliveryPlaceTraderPath = "";
			if (MessageType.DD815.Equals(messageType)) {
				deliveryPlaceTraderPath = "/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader";
			} else if (MessageType.DD815B.Equals(messageType)) {
				deliveryPlaceTraderPath = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders/DeliveryPlaceTrader";
			} else if (MessageType.DD813.Equals(messageType)) {
				deliveryPlaceTraderPath = "/DD813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";
			}
			// The message is built once from the trader path and reused for every failing node.
			string message = new WebMessage().GetWebMessage("PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", null, null, deliveryPlaceTraderPath);
			ValidateTraderIdPattern(deliveryPlaceTraderPath, "PL_DeliveryPlaceTraderId", message, document, xPath);
		}
		
		/// <summary>
		/// Consignee counterpart of the delivery place rule, applied when DestinationTypeCode is
		/// "1", "2", "3" or "4"; other codes skip the check.
		/// </summary>
		internal void RulePL_ConsigneeTraderIdPattern()
		{
			MessageType messageType = Context.MessageType;
			XmlDocument document = Context.Message;
			
			XPath xPath = taxPathFactory.newXpath();
			string destinationTypeCodePath = "";
			string traderIdPath = "";
			if (MessageType.PL814.Equals(messageType)) {
				destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
				traderIdPath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
			} else if (MessageType.PL815.Equals(messageType)) {
				destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
				traderIdPath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
			} else if (MessageType.IE813.Equals(messageType)) {
				destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
				traderIdPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid";
			} else if (MessageType.IE801.Equals(messageType)) {
				destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
				traderIdPath = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
			}
			string destinationTypeCode = (string) xPath.evaluate(destinationTypeCodePath, document, XPathConstants.STRING);
			if (destinationTypeCode.Equals("1") || destinationTypeCode.Equals("2") || destinationTypeCode.Equals("3") || destinationTypeCode.Equals("4")) {
				string nra = (string) xPath.evaluate(traderIdPath, document, XPathConstants.STRING);
				if (!IsNraPatternValid(nra)) {
					SemanticError semanticError = new SemanticError();
					semanticError.setRuleName("PL_ConsigneeTraderId");
					semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					semanticError.setValueLocation(traderIdPath);
					semanticError.setFoundValue(nra);
					string message = new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0", null, null, traderIdPath);
					semanticError.Message = message;
					MessageWrapper.AddResult(semanticError);
				}
			}
		}
		
		/// <summary>
		/// Format check for a trader id: for example "PL12345678901" (2 + 11 characters) passes,
		/// "pl12345678901" fails on case, "PL1234567890" fails on length and "PL1234567890-" fails
		/// on the trailing hyphen.
		/// </summary>
		private bool IsNraPatternValid(string nra)
		{
			// Null, empty and any length other than 13 are rejected before indexing, so the later
			// character accesses stay in range.
			if (string.IsNullOrEmpty(nra) || nra.Length != 13)
				return false;
			string countryCode = nra.Substring(0, 2);
			// The first two characters must each be both a letter and uppercase; char.IsLetter
			// also accepts non-ASCII letters.
			if (!char.IsLetter(countryCode[0]) || !char.IsLetter(countryCode[1]) || !char.IsUpper(countryCode[0]) || !char.IsUpper(countryCode[1]))
				return false;
			// Positions 2 to 12 may be any mix of letters and digits, in any case.
			for (int i = 2; i < 13; i++)
			{
				if (!char.IsDigit(nra[i]) && !char.IsLetter(nra[i]))
					return false;
			}
			return true;
		}

		/// <summary>
		/// DD variant of the consignee check; for DD815B the path may match several ConsigneeTrader
		/// nodes, and each one is checked.
		/// </summary>
		internal void RulePL_ConsigneeTraderIdPatternForDD()
		{
			MessageType messageType = Context.MessageType;
			XmlDocument document = Context.Message;

			XPath xPath = taxPathFactory.newXpath();
			string consigneeTraderPath = "";
			if (MessageType.DD815.Equals(messageType)) {
				consigneeTraderPath = "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader";
			} else if (MessageType.DD815B.Equals(messageType)) {
				consigneeTraderPath = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders/ConsigneeTrader";
			} else if (MessageType.DD813.Equals(messageType)) {
				consigneeTraderPath = "/DD813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader";
			}
			string message = new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0", null, null, consigneeTraderPath);
			ValidateTraderIdPattern(consigneeTraderPath, "PL_ConsigneeTraderId", message, document, xPath);
		}

		/// <summary>
		/// Shared loop for the DD rules: every node matching the trader path is visited, and its
		/// Traderid/ExciseNumber is checked only when that child exists, so traders without an
		/// excise number are not reported.
		/// </summary>
		void ValidateTraderIdPattern(string consigneeTraderPath, string ruleName, string message, XmlDocument document, XPath xPath)
		{
			string traderExciseNumberSubPath = "Traderid/ExciseNumber";
			// A BOOLEAN evaluation of a path is true when at least one node matches; with none,
			// the method returns before fetching a node set.
			bool isTraderNodeExsists = (bool) xPath.evaluate(consigneeTraderPath, document, XPathConstants.BOOLEAN);
			if (!isTraderNodeExsists)
				return;

			NodeList nodeList = (NodeList) xPath.evaluate(consigneeTraderPath, document, XPathConstants.NODESET);
			for (int i = 0; i < nodeList.getLength(); i++)
			{
				Node consigneeTraderNode = nodeList.item(i);
				// The sub-path is evaluated relative to the current trader node, not to the
				// document root.
				bool isExsists = (bool) xPath.evaluate(traderExciseNumberSubPath, consigneeTraderNode, XPathConstants.BOOLEAN);
				if (isExsists)
				{
					string nra = (string) xPath.evaluate(traderExciseNumberSubPath, consigneeTraderNode, XPathConstants.STRING);
					if (!IsNraPatternValid(nra))
					{
						SemanticError semanticError = new SemanticError();
						semanticError.setRuleName(ruleName);
						semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
						// The location has no positional index, so several failing traders in one
						// message are all reported with the same path.
						semanticError.setValueLocation(string.Format("{0}/{1}", consigneeTraderPath, traderExciseNumberSubPath));
						semanticError.setFoundValue(nra);
						semanticError.Message = message;
						MessageWrapper.AddResult(semanticError);
					}
				}
			}
		}

		/// <summary>
		/// For DD815, reports DeliveryClosingFlag "1" when the consignee and consignor excise
		/// numbers are equal. Because missing elements evaluate to empty strings, two absent excise
		/// numbers also count as equal.
		/// </summary>
		internal void RuleDeliveryClosingFlag()
		{
			MessageType messageType = Context.MessageType;
			XmlDocument document = Context.Message;
			
			XPath xPath = taxPathFactory.newXpath();
			string consigneeExciseNumberPath = "";
			string consignorExciseNumberPath = "";
			string deliveryClosingFlagPath = "";
			string consigneeExciseNumber = "";
			string consignorExciseNumber = "";
			string deliveryClosingFlag = "";
			if (MessageType.DD815.Equals(messageType)) {
				consigneeExciseNumberPath = "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader/Traderid/ExciseNumber";
				consignorExciseNumberPath = "/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader/Traderid/ExciseNumber";
				deliveryClosingFlagPath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryClosingFlag";
			}
			consigneeExciseNumber = (string) xPath.evaluate(consigneeExciseNumberPath, document, XPathConstants.STRING);
			consignorExciseNumber = (string) xPath.evaluate(consignorExciseNumberPath, document, XPathConstants.STRING);
			deliveryClosingFlag = (string) xPath.evaluate(deliveryClosingFlagPath, document, XPathConstants.STRING);
			
			// Example: consignee "PL12345678901", consignor "PL12345678901" and flag "1" give an
			// error; flag "0" or any differing number gives none.
			if (consigneeExciseNumber == consignorExciseNumber && "1".Equals(deliveryClosingFlag)) {
				SemanticError semanticError = new SemanticError();
				semanticError.setRuleName("DeliveryClosingFlag");
				semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				semanticError.setValueLocation(deliveryClosingFlagPath);
				semanticError.setFoundValue(deliveryClosingFlag);
				string message = new WebMessage().GetWebMessage("DeliveryClosingFlag_InvalidValue", null, null, consigneeExciseNumberPath);
				semanticError.Message = message;
				MessageWrapper.AddResult(semanticError);
			}
		}
		
		private bool IsTaxNumberValid(string traderId)
		{
			if (traderId.Length == 10)
				return false;
			return true;
		}
		
		/// <summary>
		/// (APP.2.4.3.1)PL_ConsigneeTraderId
		/// Consignee trader id format validation.
		/// </summary>
		internal void RulePL_ConsigneeTraderId()
		{
			XmlDocument document = Context.Message;
			MessageType messageType = Context.MessageType;
			
			XPath xPath = taxPathFactory.newXpath();
			String destinationTypeCodePath = "";
			String traderPath = "";
			String deliveryPlaceTraderPath = "";
			// The four types in this chain fall through to the shared item check after the chain;
			// PL817, IE818, PL818, IE819 and PL825 each run their own checks and return early.
			if (MessageType.PL814.Equals(messageType)) {
				destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
				traderPath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
				deliveryPlaceTraderPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.PL815.Equals(messageType)) {
				destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
				traderPath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
				deliveryPlaceTraderPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.IE813.Equals(messageType)) {
				destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
				traderPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid";
				deliveryPlaceTraderPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.IE801.Equals(messageType)) {
				destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
				traderPath = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
				deliveryPlaceTraderPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Traderid";
			} else if (MessageType.PL817.Equals(messageType)) {
				// For PL817 only equality with the movement's stored consignee id is checked; with
				// no movement, no Traderid node or no stored id, nothing is reported.
				traderPath = "/PL817/Body/DeliveryNotificationForExciseMovement/ConsigneeTrader/Traderid";
				if (Context.Movement != null) {
					Node traderIdNode = (Node)xPath.evaluate(traderPath, document, XPathConstants.NODE);
					if (traderIdNode != null) {
						string mesageValue = traderIdNode.getTextContent();
						string movementValue = Context.Movement.ConsigneeTraderId;
						if (movementValue != null) {
							if (!mesageValue.Equals(movementValue)) {
								SemanticError semanticError = new SemanticError();
								semanticError.setRuleName("PL_ConsigneeTraderId");
								semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
								semanticError.setValueLocation(traderPath);
								semanticError.setFoundValue(mesageValue);
								semanticError.setExpectedValue(movementValue);
								MessageWrapper.AddResult(semanticError);
							}
						}
					}
				}
				return;
			} else if (MessageType.IE818.Equals(messageType) || MessageType.PL818.Equals(messageType)) {
				// IE818 and PL818 are checked only when the context asks for comparison with the
				// related message and movement.
				if (!Context.ValidateWithRelatedMessageAndMovement) {
					return;
				}
				
				traderPath = MessageType.IE818.Equals(messageType) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader/Traderid" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader/Traderid";
				String relatedTraderPath = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
				Node traderNode = (Node)xPath.evaluate(traderPath, document, XPathConstants.NODE);
				if (traderNode != null) {
					string messageValue = traderNode.getTextContent();
					// The expected value comes from the consignee Traderid of the related IE801
					// message; if that message has none, the check is skipped.
					bool isExsists = (bool)xPath.evaluate(relatedTraderPath, Context.RelatedMessage, XPathConstants.BOOLEAN);
					if (isExsists) {
						string movementValue = (string)xPath.evaluate(relatedTraderPath, Context.RelatedMessage, XPathConstants.STRING);
						if (!messageValue.Equals(movementValue)) {
							SemanticError semanticError = new SemanticError();
							semanticError.setRuleName("PL_ConsigneeTraderId");
							semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
							semanticError.setValueLocation(traderPath);
							semanticError.setFoundValue(messageValue);
							semanticError.setExpectedValue(movementValue);
							MessageWrapper.AddResult(semanticError);
						}
					}					
				}
				return;
			} else if (MessageType.IE819.Equals(messageType)) {
				// IE819 prefers the related IE801 message and falls back to the movement's
				// consignee id only when there is no related message at all.
				if (!Context.ValidateWithRelatedMessageAndMovement) {
					return;
				}
				traderPath = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader/Traderid";
				String relatedTraderPath = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
				// Starts empty, so if neither source yields a value, any non-empty Traderid in the
				// message is reported with an empty expected value.
				string movementValue = string.Empty;
				Node traderNode = (Node) xPath.evaluate(traderPath, document, XPathConstants.NODE);
				if (traderNode != null) {
					string messageValue = traderNode.getTextContent();
					if (Context.RelatedMessage != null) {
						bool isExsists = (bool)xPath.evaluate(relatedTraderPath, Context.RelatedMessage, XPathConstants.BOOLEAN);
						if (isExsists) {
							movementValue = (string)xPath.evaluate(relatedTraderPath, Context.RelatedMessage, XPathConstants.STRING);
						}
					} else if (Context.Movement != null) {
						movementValue = Context.Movement.ConsigneeTraderId;
					}
					if (!messageValue.Equals(movementValue)) {
						SemanticError semanticError = new SemanticError();
						semanticError.setRuleName("PL_ConsigneeTraderId");
						semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
						semanticError.setValueLocation(traderPath);
						semanticError.setFoundValue(messageValue);
						semanticError.setExpectedValue(movementValue);
						MessageWrapper.AddResult(semanticError);
					}
				}
				return;
			} else if (MessageType.PL825.Equals(messageType)) {
				// These PL815 paths are replaced inside the loop below before they are used.
				destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
				traderPath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
				deliveryPlaceTraderPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Traderid";					
				// A PL825 split message can hold several SplitDetailsEad entries, and each is
				// validated separately by the shared item check.
				string planedSplitDetailsEadPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
				NodeList planedSplitDetalsNodeList = (NodeList) xPath.evaluate(planedSplitDetailsEadPath, document, XPathConstants.NODESET);
				for (int i = 0; i < planedSplitDetalsNodeList.getLength(); i++) {
					Node planedSplitDetailsEadNode = planedSplitDetalsNodeList.item(i);
					// XPath positions are 1-based, so the first entry becomes
					// "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad[1]/", and
					// the relative paths below are appended to it.
					string planedSplitDetailsEadItemPath = string.Concat(planedSplitDetailsEadPath + "[" + (i + 1), "]/");
					destinationTypeCodePath = "DestinationChanged/DestinationTypeCode";
					traderPath = "NewConsigneeTrader/Traderid";
					deliveryPlaceTraderPath = "DeliveryPlaceTrader/Traderid";
					RulePL_ConsigneeTraderId_Item(document, xPath, planedSplitDetailsEadItemPath + traderPath, planedSplitDetailsEadItemPath + deliveryPlaceTraderPath, (string) xPath.evaluate(planedSplitDetailsEadItemPath + destinationTypeCodePath, document, XPathConstants.STRING));
				}
				return;
			}
			// Reached by PL814, PL815, IE813, IE801 and any type not handled above; the
			// destination type code and both trader paths go to the shared item check.
			string destinationTypeCode = (string) xPath.evaluate(destinationTypeCodePath, document, XPathConstants.STRING);
			RulePL_ConsigneeTraderId_Item(document, xPath, traderPath, deliveryPlaceTraderPath, destinationTypeCode);
			// Extra IE813 checks that depend on the stored movement, run only when the new
			// consignee Traderid is present in the message.
			if (MessageType.IE813.Equals(messageType) && Context.Movement != null) {
				bool isTraderPathExsists = (bool) xPath.evaluate(traderPath, document, XPathConstants.BOOLEAN);
				// For MovementCode "A", the new consignee id must start with "PL".
				if ("A".Equals(Context.Movement.MovementCode) && isTraderPathExsists) {
					String traderIdValue = (string) xPath.evaluate(traderPath, document, XPathConstants.STRING);
					if (!traderIdValue.StartsWith("PL")) {
						SemanticError semanticError = new SemanticError();
						semanticError.setRuleName("PL_ConsigneeTraderId");
						semanticError.setValueLocation(traderPath);
						semanticError.FoundValue = traderIdValue;
						string message = string.Format(new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
						semanticError.Message = message;
						semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
						MessageWrapper.AddResult(semanticError);
					}
				}
				
				if ("R".Equals(Context.Movement.MovementCode) && isTraderPathExsists) {
					// For MovementCode "R", the ninth character of the guarantee reference (index
					// 8) is compared with "Z", so the reference needs at least nine characters;
					// when it is "Z", the new consignee id must equal the movement's consignor
					// excise number.
					if (Context.Movement.GuaranteeReferenceNumber != null && Context.Movement.GuaranteeReferenceNumber.Substring(8, 1).Equals("Z")) {
						String traderIdValue = (string) xPath.evaluate(traderPath, document, XPathConstants.STRING);
						if (!traderIdValue.Equals(Context.Movement.ConsignorExciseNumber)) {
							SemanticError semanticError = new SemanticError();
							semanticError.setRuleName("PL_ConsigneeTraderId");
							semanticError.setValueLocation(traderPath);
							semanticError.FoundValue = traderIdValue;
							string message = string.Format(new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_3", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
							semanticError.Message = message;
							semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
							MessageWrapper.AddResult(semanticError);
						}
					}
				}
			}
			// Guarantee condition for the new consignee: all of the conditions on the next line
			// must hold before the id is compared.
			if ((MessageType.IE813.Equals(messageType) || MessageType.PL825.Equals(messageType)) && Context.Movement != null) {
				bool isTraderPathExsists = (bool) xPath.evaluate(traderPath, document, XPathConstants.BOOLEAN);
				// The tenth character of the guarantee reference (index 9) must be "T", the
				// guarantor type "4", and the consignor and guarantor TINs both present and
				// different.
				if (isTraderPathExsists && Context.Movement.GuaranteeReferenceNumber != null && Context.Movement.GuaranteeReferenceNumber.Substring(9, 1).Equals("T") && Context.Movement.GuarantorTypeCode != null && Context.Movement.GuarantorTypeCode.Equals("4") && Context.Movement.ConsignorTin != null && Context.Movement.GuarantorTin != null && !Context.Movement.ConsignorTin.Equals(Context.Movement.GuarantorTin)) {
					String traderIdValue = (string) xPath.evaluate(traderPath, document, XPathConstants.STRING);
					// Under that guarantee, the new consignee may only be the movement's current
					// consignee or its consignor; for example, a movement with consignee X and
					// consignor Y accepts X or Y and reports any other id.
					if (!traderIdValue.Equals(Context.Movement.ConsigneeTraderId) && !traderIdValue.Equals(Context.Movement.ConsignorExciseNumber)) {
						SemanticError semanticError = new SemanticError();
						semanticError.setRuleName("PL_ConsigneeTraderId");
						semanticError.setValueLocation(traderPath);
						semanticError.FoundValue = traderIdValue;
						string message = string.Format(new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_5", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
						semanticError.Message = message;
						semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
						MessageWrapper.AddResult(semanticError);						
					}
				}
			}			
		}
	}
}
