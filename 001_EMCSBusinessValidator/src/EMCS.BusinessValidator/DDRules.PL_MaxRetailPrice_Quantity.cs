/*
 * Applies Polish business rules to DD-family excise messages as part of the DDRules class. Each
 * rule reads the current message and its type from Context and uses a switch to pick the XPath
 * constants for that message type. It evaluates those paths with a fresh XPath object from
 * taxPathFactory. Every violation is recorded through MessageWrapper.AddResult as a SemanticError,
 * so one call can report several problems without stopping. Per-item rules walk the product nodes
 * and pass each one to an item-check helper. Rules that need the related message or movement data
 * return early unless Context.ValidateWithRelatedMessageAndMovement is set.
 */
using System;
using System.Linq;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
	public partial class DDRules : BaseRules
	{
		/// <summary>
		/// For each product item of a DD815, DD815B or DD815C message, looks up reference product
		/// data by excise product code and the preparation date. It then hands the item and its
		/// fiscal mark flag to RulePL_MaxRetailPrice_ItemCheck, which does the actual price
		/// checking.
		/// </summary>
		internal void RulePL_MaxRetailPrice()
		{
			var messageDoc = Context.Message;
			var messageType = Context.MessageType;
			var xpath = taxPathFactory.NewXpath();
			var productXPath = string.Empty;
			// Only these three types get an item path. For any other message type productXPath
			// stays an empty string, and that empty string is what gets evaluated below.
			switch (messageType)
			{
				case MessageType.DD815:
					productXPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					productXPath = DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					productXPath = DD815CPaths.BodyEDD;
					break;
			}

			// Reference data is looked up as of the date the document was prepared, so the date is
			// read once and reused for every item. The date must be in "yyyy-MM-dd" format for the
			// parse below.
			var createDate = (string) xpath.Evaluate(CommonPaths.DateOfPreparation, messageDoc, XPathConstants.STRING);
			var date = new SimpleDateFormat("yyyy-MM-dd").Parse(createDate);

			var itemOccurrences = (NodeList) xpath.Evaluate(productXPath, messageDoc, XPathConstants.NODESET);
			// The loop index is zero-based, but XPath positional predicates are one-based, so the
			// path prefix uses itemOccurrence+1. For example, the first item (index 0) gets the
			// prefix productXPath + "[1]/".
			for (var itemOccurrence = 0; itemOccurrence < itemOccurrences.GetLength(); itemOccurrence++)
			{
				var itemOccurrenceNode = itemOccurrences.Item(itemOccurrence);

				var exciseProductCode = (string) xpath.Evaluate(CommonPaths.ExciseProductCode, itemOccurrenceNode,
					XPathConstants.STRING);
				var fiscalMarkUsedFlag = (string) xpath.Evaluate(CommonPaths.FiscalMarkUsedFlag, itemOccurrenceNode,
					XPathConstants.STRING);

				// Reference data is fetched per item, because each item can carry a different
				// excise product code.
				var refeProd = refDataHelper.GetRefeProd(exciseProductCode, date);

				RulePL_MaxRetailPrice_ItemCheck(
					xpath,
					itemOccurrenceNode,
					refeProd,
					$"{productXPath}[{itemOccurrence+1}]/",
					exciseProductCode,
					fiscalMarkUsedFlag,
					"0");
			}
		}
		
		/// <summary>
		/// Checks DeliveryClosingFlag against the set of values allowed for the message type. It
		/// reports at most one INCORRECT_CODE_VALUE error, carrying the found value and the path.
		/// </summary>
		public void RulePL_MessageType_DeliveryClosingFlagRestriction()
		{
			var messageType = Context.MessageType;
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			var deliveryClosingFlagPath = string.Empty;
			// DD813 is handled here as well. A message type not listed leaves the path empty,
			// matches no case in the second switch, and so produces no error.
			switch (messageType)
			{
				case MessageType.DD813:
					deliveryClosingFlagPath = DD813Paths.DeliveryClosingFlag;
					break;
				case MessageType.DD815:
					deliveryClosingFlagPath = DD815Paths.DeliveryClosingFlag;
					break;
				case MessageType.DD815B:
					deliveryClosingFlagPath = DD815BPaths.DeliveryClosingFlag;
					break;
				case MessageType.DD815C:
					deliveryClosingFlagPath = DD815CPaths.DeliveryClosingFlag;
					break;
			}

			// An XPath string evaluation of an absent element yields an empty string. A missing
			// flag therefore fails every membership test below and is reported with an empty
			// FoundValue.
			var deliveryClosingFlag = (string) xpath.Evaluate(deliveryClosingFlagPath, messageDoc, XPathConstants.STRING);

			switch (messageType)
			{
				case MessageType.DD813:
					// The break skips the error when the flag is allowed; otherwise control falls
					// through to AddResult. DD813 accepts DOSTAWA and DOSTAWA_WYSYLAJACEGO, while
					// DD815 accepts those two plus DOREJESTROWANIE and DOSTAWA_EKSPORTOWA.
					if (new [] {DELIVERY_CLOSING_FLAG_DOSTAWA, DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO}.Contains(deliveryClosingFlag)) break;
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "RuleDD_MessageType_DeliveryClosingFlagRestriction",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = deliveryClosingFlagPath,
						FoundValue = deliveryClosingFlag,
						Message = "Wartość DeliveryClosingFlag musi wynosić 1, lub 2"
					});
					break;
				case MessageType.DD815:
					if (new [] {DELIVERY_CLOSING_FLAG_DOSTAWA, DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO, DELIVERY_CLOSING_FLAG_DOREJESTROWANIE, DELIVERY_CLOSING_FLAG_DOSTAWA_EKSPORTOWA}.Contains(deliveryClosingFlag)) break;
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "RuleDD_MessageType_DeliveryClosingFlagRestriction",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = deliveryClosingFlagPath,
						FoundValue = deliveryClosingFlag,
						Message = "Wartość DeliveryClosingFlag musi wynosić 1, 2, 3 lub 4"
					});
					break;
				case MessageType.DD815B:
					// DD815B accepts the same two constants as DD813, listed in the other order.
					if (new [] {DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO, DELIVERY_CLOSING_FLAG_DOSTAWA}.Contains(deliveryClosingFlag)) break;
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "RuleDD_MessageType_DeliveryClosingFlagRestriction",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = deliveryClosingFlagPath,
						FoundValue = deliveryClosingFlag,
						Message = "Wartość DeliveryClosingFlag musi wynosić 1 lub 2"
					});
					break;
				case MessageType.DD815C:
					// DD815C accepts only DELIVERY_CLOSING_FLAG_DOREJESTROWANIE, so a plain
					// inequality replaces the set lookup.
					if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_MessageType_DeliveryClosingFlagRestriction",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							Path = deliveryClosingFlagPath,
							FoundValue = deliveryClosingFlag,
							Message = "Wartość DeliveryClosingFlag musi wynosić 3"
						});
					break;
			}
		}

		/// <summary>
		/// Validates DeliveryDocumentMode and returns false after reporting an error. DD813 and
		/// DD815 return true without reading the document. For DD813B the result is simply
		/// Context.ValidateWithRelatedMessageAndMovement.
		/// </summary>
		internal bool RulePL_MessageType_DeliveryDocumentModeRestriction()
		{
			var messageType = Context.MessageType;
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			var deliveryDocumentModePath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD813:
				case MessageType.DD815:
					return true;
				case MessageType.DD813B:
					if (! Context.ValidateWithRelatedMessageAndMovement) return false;
					else return true;
				case MessageType.DD815B:
					deliveryDocumentModePath = DD815BPaths.DeliveryDocumentMode;
					break;
				case MessageType.DD815C:
					deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
					break;
			}

			// The boolean evaluation tests whether the element exists. If it does not, the mode
			// defaults to DELIVERY_DOCUMENT_MODE_DOSTAWA. For DD815B that default is in the
			// accepted set, so an absent element passes. For DD815C an absent element passes only
			// if that default equals one of the two constants accepted there.
			var deliveryDocumentMode = (bool) xpath.Evaluate(deliveryDocumentModePath, messageDoc, XPathConstants.BOOLEAN) ? (string) xpath.Evaluate(deliveryDocumentModePath, messageDoc, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;

			switch (messageType)
			{
				case MessageType.DD815B:
					// DD815B accepts DOSTAWA or ZWROT. A single error is added and the method
					// returns false immediately.
					if (! new [] {DELIVERY_DOCUMENT_MODE_DOSTAWA, DELIVERY_DOCUMENT_MODE_ZWROT}.Contains(deliveryDocumentMode))
					{
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_MessageType_DeliveryDocumentModeRestriction",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							Path = deliveryDocumentModePath,
							FoundValue = deliveryDocumentMode,
							Message = "Dopuszczalna wartość pola DeliveryDocumentMode to: '0' - Dostawa lub '1' - Zwrot"
						});
						return false;
					}
					break;
				case MessageType.DD815C:
					// DD815C accepts only DOSTAWA_WYROBOW_WEGLOWYCH or ZWROT_W_DOREJESTROWANIU.
					// Its failure path matches the DD815B case.
					if (! new [] {DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH, DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU}.Contains(deliveryDocumentMode))
					{
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_MessageType_DeliveryDocumentModeRestriction",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							Path = deliveryDocumentModePath,
							FoundValue = deliveryDocumentMode,
							Message = "Dopuszczalna wartość pola DeliveryDocumentMode to: 5 lub 6"
						});
						return false;
					}
					break;
			}

			return true;
		}
		
		/// <summary>
		/// Requires the movement guarantee section in DD815 and DD815B messages unless the
		/// consignor's trader type, the excise duty rate or the delivery closing flag grants an
		/// exemption. Other message types leave all four paths empty.
		/// </summary>
		internal void RulePL_MovementGuarantee()
		{
			var messageDoc = Context.Message;
			var messageType = Context.MessageType;
			var xpath = taxPathFactory.NewXpath();
			var exemptedMovementGuarantee = string.Empty;

			var exemptedTraderType = string.Empty;
			var exemptedGlobalConclusionOfReceipt = string.Empty;
			var exemptedExciseDutyRate = string.Empty;
			
			switch (messageType)
			{
				case MessageType.DD815:
					exemptedTraderType = DD815Paths.ConsignorTrader;
					exemptedGlobalConclusionOfReceipt = DD815Paths.DeliveryClosingFlag;
					exemptedExciseDutyRate = DD815Paths.ExciseDutyRate;
					exemptedMovementGuarantee = DD815Paths.DDMovementGuarantee;
					break;
				case MessageType.DD815B:
					exemptedTraderType = DD815BPaths.ConsignorTrader;
					exemptedGlobalConclusionOfReceipt = DD815BPaths.DeliveryClosingFlag;
					exemptedExciseDutyRate = DD815BPaths.ExciseDutyRate;
					exemptedMovementGuarantee = DD815BPaths.DDMovementGuarantee;
					break;
			}

			// The trader type is read from the consignor trader element of this message, using the
			// path chosen in the switch.
			var traderType = GetTraderType(messageDoc, xpath, exemptedTraderType);
			
			var deliveryClosingFlag = (string) xpath.Evaluate(exemptedGlobalConclusionOfReceipt, messageDoc, XPathConstants.STRING);
			
			var exciseDutyRate = (string) xpath.Evaluate(exemptedExciseDutyRate, messageDoc, XPathConstants.STRING);
			
			// A boolean evaluation of the section path is true when at least one guarantee element
			// is present.
			var movementGuarantee = (bool) xpath.Evaluate(exemptedMovementGuarantee, messageDoc, XPathConstants.BOOLEAN);

			// An error is added only when none of the three exemption checks succeeds and the
			// section is absent. Any single exemption is enough to skip the requirement.
			if (!IsTraderExemptedFromUsage(traderType) && !IsGoodsExciseDutyRateExemptedFromUsage(exciseDutyRate) &&
			    !IsClosingFlagExemptedFromUsage(deliveryClosingFlag) && !movementGuarantee)
			{
				MessageWrapper.AddResult(new SemanticError
				{
					RuleName = "RuleDD_MovementGuarantee",
					SemanticErrorCode = SemanticErrorCode.MISSING,
					Path = exemptedMovementGuarantee,
					Message = "Sekcja \"Gwarancja dotycząca przemieszeczenia\" jest obowiązkowa w przypadku gdy zajmowane jest zabezpieczenie na transport."
				});
			}
		}
		
		/// <summary>
		/// Compares the consignee trader type in the related DD801 message with the new consignee
		/// trader type in this DD813. It rejects one specific change, from TRADER_TYPE_4 to
		/// TRADER_TYPE_7.
		/// </summary>
		internal void RulePL_DD813_NewConsigneeTrader_TypeRestriction()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement) return;
			
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			
			var relatedMessageDoc = Context.RelatedMessage;
			
			//consignee trader from the related message
			var traderType801 = GetTraderType(relatedMessageDoc, xpath, DD801Paths.ConsigneeTrader);
			
			//new consignee trader
			var newTraderType813 = GetTraderType(messageDoc, xpath, DD813Paths.NewConsigneeTrader);
			
			// Only this one pair is rejected. Every other combination passes, including an empty
			// type on either side.
			if (traderType801 == TRADER_TYPE_4 && newTraderType813 == TRADER_TYPE_7) {
				// The error path points at the DeliveryTraderType attribute of the new consignee
				// trader, built as the element path + "/@" + the attribute name.
				MessageWrapper.AddResult(new SemanticError
				{
					RuleName = "DD_NewTraderType",
					SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
					Path = DD813Paths.NewConsigneeTrader + "/@" + CommonPaths.DeliveryTraderType,
					Message = "Nie można zmienić miejsca przeznaczenia z podmiotu typu ZPG na podmiot typu PZ."
				});
			}
		}

		/// <summary>
		/// Uses the same per-item loop as RulePL_MaxRetailPrice. It also reads the CN code and
		/// density of each item and passes them, together with the reference product data, to
		/// RulePL_NotColouredAndMarkedFuelOils_ItemCheck.
		/// </summary>
		internal void RulePL_NotColouredAndMarkedFuelOils()
		{
			var messageDoc = Context.Message;
			var messageType = Context.MessageType;
			var xpath = taxPathFactory.NewXpath();
			var productXPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					productXPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					productXPath = DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					productXPath = DD815CPaths.BodyEDD;
					break;
			}

			var createDate = (string) xpath.Evaluate(CommonPaths.DateOfPreparation, messageDoc, XPathConstants.STRING);
			var date = new SimpleDateFormat("yyyy-MM-dd").Parse(createDate);

			var itemOccurrences = (NodeList) xpath.Evaluate(productXPath, messageDoc, XPathConstants.NODESET);
			for (var itemOccurrence = 0; itemOccurrence < itemOccurrences.GetLength(); itemOccurrence++)
			{
				var itemOccurrenceNode = itemOccurrences.Item(itemOccurrence);

				var exciseProductCode = (string) xpath.Evaluate(CommonPaths.ExciseProductCode, itemOccurrenceNode,
					XPathConstants.STRING);
				// CN code and density are passed on as raw strings. Any numeric parsing of density
				// is left to the item check.
				var cn = (string) xpath.Evaluate(CommonPaths.CnCode, itemOccurrenceNode, XPathConstants.STRING);
				var density = (string) xpath.Evaluate(CommonPaths.Density, itemOccurrenceNode, XPathConstants.STRING);

				var refeProd = refDataHelper.GetRefeProd(exciseProductCode, date);

				RulePL_NotColouredAndMarkedFuelOils_ItemCheck(
					xpath, 
					itemOccurrenceNode, 
					refeProd,
					$"{productXPath}[{itemOccurrence+1}]/", 
					exciseProductCode, 
					cn, 
					density,
					"0");
			}
		}

		/// <summary>
		/// Checks that the place-of-delivery trader in a DD817 matches the trader id and type
		/// stored on the movement's delivery document. The rule is skipped when related validation
		/// is off or there is no delivery document.
		/// </summary>
		internal void RulePL_DD817_PlaceOfDeliveryTraderId()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement || Context.DeliveryDocument == null) return;
			
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			
			// A node evaluation returns null when the element is absent, and in that case neither
			// comparison below runs.
			var newPlaceOfDeliveryTraderNode = (Node) xpath.Evaluate(DD817Paths.PlaceOfDeliveryTraderTraderid, messageDoc, XPathConstants.NODE);

			if (newPlaceOfDeliveryTraderNode != null) {
				var placeOfDeliveryTraderTraderid = newPlaceOfDeliveryTraderNode.GetTextContent();
				var placeOfDeliveryTraderTraderType = (string) xpath.Evaluate(DD817Paths.PlaceOfDeliveryTraderDeliveryTraderType, messageDoc, XPathConstants.STRING);
				
				//Movement trader_deliveryPlace_traderid
				var movementTraderDeliveryPlaceTraderid = Context.DeliveryDocument.DeliveryPlaceTraderId;
				// A trader id mismatch is reported only when the movement holds a non-null id.
				// Both errors use the same rule name and build their text through WebMessage with
				// the expected value, the found value and the path, in that order.
				if (movementTraderDeliveryPlaceTraderid != null && !placeOfDeliveryTraderTraderid.Equals(movementTraderDeliveryPlaceTraderid))
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "PL_DeliveryPlaceTraderId",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = DD817Paths.PlaceOfDeliveryTraderTraderid,
						FoundValue = placeOfDeliveryTraderTraderid,
						ExpectedValue = movementTraderDeliveryPlaceTraderid,
						Message = new WebMessage().GetWebMessage("DD817_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", movementTraderDeliveryPlaceTraderid, placeOfDeliveryTraderTraderid, DD817Paths.PlaceOfDeliveryTraderTraderid)
					});
            	
				//Movement trader_deliveryPlace_deliveryTraderType
				if (!placeOfDeliveryTraderTraderType.Equals(Context.DeliveryDocument.DeliveryPlaceTraderType)) 
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "PL_DeliveryPlaceTraderId",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = DD817Paths.PlaceOfDeliveryTraderDeliveryTraderType,
						FoundValue = placeOfDeliveryTraderTraderType,
						ExpectedValue = Context.DeliveryDocument.DeliveryPlaceTraderType,
						Message = new WebMessage().GetWebMessage("DD817_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE", Context.DeliveryDocument.DeliveryPlaceTraderType, placeOfDeliveryTraderTraderType, DD817Paths.PlaceOfDeliveryTraderDeliveryTraderType)
					});
			}
		}
		
		/// <summary>
		/// Checks the excise exemption info sections of a DD818 against the closing flag ("3" is
		/// tested literally) and the excise duty rate of the related DD801.
		/// </summary>
		internal void RulePL_DD818_ProductPurpose()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement) return;
			
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			
			var createDate = (string) xpath.Evaluate(CommonPaths.DateOfPreparation, messageDoc, XPathConstants.STRING);
			var date = new SimpleDateFormat("yyyy-MM-dd").Parse(createDate);
			
			// The duty rate comes from the related DD801 message, not from this DD818.
			var exciseDutyRate = (string) xpath.Evaluate(DD801Paths.ExciseDutyRate, Context.RelatedMessage, XPathConstants.STRING);
			
			var globalConclusionOfReceipt = (string) xpath.Evaluate(DD818Paths.GlobalConclusionOfReceipt, messageDoc, XPathConstants.STRING);
			// True when at least one BodyExciseExemptionInfo element exists.
			var bodyExciseExemptionInfo = (bool) xpath.Evaluate(DD818Paths.BodyExciseExemptionInfo, messageDoc, XPathConstants.BOOLEAN);
			
			// dd818 trader type
			var consigneeTraderDoc = (Node) xpath.Evaluate(DD818Paths.ConsigneeTrader, messageDoc, XPathConstants.NODE);
			// This uses the GetTraderType overload that reads directly from the consignee trader
			// node.
			var traderType = GetTraderType(consigneeTraderDoc);

			// Without exemption info, a flag of "3" or EXCISE_DUTY_RATE_2 leaves nothing to check.
			// For example, no info with a flag of "1" and EXCISE_DUTY_RATE_1 continues on, and it
			// reports MISSING when the trader type is in productPurposeTraders.
			if (!bodyExciseExemptionInfo)
			{
				if (globalConclusionOfReceipt.Equals("3") || exciseDutyRate == EXCISE_DUTY_RATE_2)
				{
					return;
				}
			}

			// Exemption info together with a flag of "3" is rejected outright. Because of the
			// else-if chain, the per-occurrence loop then does not run.
			if (bodyExciseExemptionInfo && globalConclusionOfReceipt.Equals("3"))
			{
				MessageWrapper.AddResult(new SemanticError
				{
					RuleName = "RuleDD_DD818_ProductPurpose",
					SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
					Message = "W przypadku odmowy odbioru nie można podać sekcji 'Informacja o przeznaczeniu uprawniającym do zwolnienia'"
				});
			}
			else if (!bodyExciseExemptionInfo && !globalConclusionOfReceipt.Equals("3") && exciseDutyRate == EXCISE_DUTY_RATE_1 && productPurposeTraders.Contains(traderType))
			{
				MessageWrapper.AddResult(new SemanticError
				{
					RuleName = "RuleDD_DD818_ProductPurpose",
					SemanticErrorCode = SemanticErrorCode.MISSING,
					Message = "Odbiorca o typie '" + traderType + "' musi podać sekcję 'Informacja o przeznaczeniu uprawniającym do zwolnienia' w przypadku odbioru"
				});
			}
			else if (bodyExciseExemptionInfo) {
				// Each exemption info occurrence is judged on its own, so one message can yield
				// several errors.
				var bodyExciseExemptionInfoNodes = (NodeList) xpath.Evaluate(DD818Paths.BodyExciseExemptionInfo, messageDoc, XPathConstants.NODESET);
				for (var occCount = 0; occCount < bodyExciseExemptionInfoNodes.GetLength(); occCount++)
				{
					var bodyExciseExemptionInfoNode = bodyExciseExemptionInfoNodes.Item(occCount);
					var exciseExemptionProductPurpose =
						(bool) xpath.Evaluate(DD818Paths.ExciseExemptionProductPurpose, bodyExciseExemptionInfoNode,
							XPathConstants.BOOLEAN);
					// Both operands are plain values already computed, so the non-short-circuit &
					// gives the same result as &&.
					if (exciseDutyRate == EXCISE_DUTY_RATE_2 & exciseExemptionProductPurpose)
					{
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_DD818_ProductPurpose",
							SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
							Message = "Wyrób ze stawką zerową nie może posiadać kodu zwolnienia"
						});
					}
					else if (exciseDutyRate == EXCISE_DUTY_RATE_1 & exciseExemptionProductPurpose)
					{
						// The purpose code, excise product code and CN code all come from the same
						// occurrence. They are validated against reference data as of the
						// preparation date.
						var exciseExemptionProductPurposeVal = (string) xpath.Evaluate(DD818Paths.ExciseExemptionProductPurpose, bodyExciseExemptionInfoNode, XPathConstants.STRING);
						var exciseProductCode = (string) xpath.Evaluate(CommonPaths.ExciseProductCode, bodyExciseExemptionInfoNode, XPathConstants.STRING);
						var cn = (string) xpath.Evaluate(CommonPaths.CnCode, bodyExciseExemptionInfoNode, XPathConstants.STRING);
						
						if (!refDataHelper.IsCorrespondingPurposeCodeValid(exciseProductCode, exciseExemptionProductPurposeVal, cn, date)) {
							// The error path names the occurrence by its one-based position and
							// points at its excise product code, while FoundValue holds the
							// purpose code.
							MessageWrapper.AddResult(new SemanticError
							{
								RuleName = "RuleDD_DD818_ProductPurpose",
								SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
								FoundValue = exciseExemptionProductPurposeVal,
								Path = $"{DD818Paths.BodyExciseExemptionInfo}[{occCount+1}]/{CommonPaths.ExciseProductCode}",
								Message = "Niewłaściwy kod zwolnienia dla kodu CN"
							});
						}
					}
					else if (exciseDutyRate == EXCISE_DUTY_RATE_1 && !exciseExemptionProductPurpose &&
					         productPurposeTraders.Contains(traderType))
					{
						// An occurrence that has no purpose code, under EXCISE_DUTY_RATE_1, is an
						// error only when the consignee's trader type is in productPurposeTraders.
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_DD818_ProductPurpose",
							SemanticErrorCode = SemanticErrorCode.MISSING,
							Message = "Odbiorca o typie '" + traderType + "' musi podać kod zwolnienia dla wyrobów zwolnionych"
						});
					}
				}
			}
		}

		/// <summary>
		/// The DD818B counterpart of the DD818 rule. It evaluates each consignee trader occurrence
		/// on its own, against one product code and CN code taken from BodyEDDInfo.
		/// </summary>
		internal void RulePL_DD818B_ProductPurpose()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement) return;
			
			var messageDoc = Context.Message;
			var xpath = taxPathFactory.NewXpath();
			
			var createDate = (string) xpath.Evaluate(CommonPaths.DateOfPreparation, messageDoc, XPathConstants.STRING);
			var date = new SimpleDateFormat("yyyy-MM-dd").Parse(createDate);
			
			// The duty rate is read from the related DD801B message.
			var exciseDutyRate = (string) xpath.Evaluate(DD801BPaths.ExciseDutyRate, Context.RelatedMessage, XPathConstants.STRING);
			// A string evaluation takes the first matching node in document order. Every trader is
			// therefore checked against the same product code and CN code.
			var eddInfoExciseProductCode = (string) xpath.Evaluate(DD818BPaths.BodyEDDInfoExciseProductCode, messageDoc, XPathConstants.STRING);
			var eddInfoCnCode = (string) xpath.Evaluate(DD818BPaths.BodyEDDInfoCnCode, messageDoc, XPathConstants.STRING);
			
			var consigneeTradersDoc = (NodeList) xpath.Evaluate(DD818BPaths.ConsigneeTraders, messageDoc, XPathConstants.NODESET);
			for (int occurrencesCount = 0; occurrencesCount < consigneeTradersDoc.GetLength(); occurrencesCount++)
			{
				var consigneeTraderDocOcc = consigneeTradersDoc.Item(occurrencesCount);
				
				var consigneeTraderDoc = (Node) xpath.Evaluate(DD818BPaths.ConsigneeTrader, consigneeTraderDocOcc, XPathConstants.NODE);
				var traderType = GetTraderType(consigneeTraderDoc);
				
				// True when this trader occurrence has an excise exemption element.
				var consigneeTraderExciseExemption = (bool) xpath.Evaluate(DD818BPaths.ConsigneeTradersExciseExemption, consigneeTraderDocOcc, XPathConstants.BOOLEAN);
			
				if (exciseDutyRate == EXCISE_DUTY_RATE_2 & consigneeTraderExciseExemption)
				{
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "RuleDD_DD818B_ProductPurpose",
						SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
						Message = "Wyrób ze stawką zerową nie może posiadać kodu zwolnienia"
					});
				}
				else if (exciseDutyRate == EXCISE_DUTY_RATE_1 & consigneeTraderExciseExemption)
				{
					var consigneeTraderExciseExemptionProductPurpose = (string) xpath.Evaluate(DD818BPaths.ConsigneeTradersExciseExemptionProductPurpose, consigneeTraderDocOcc, XPathConstants.STRING);
				
					// A failing purpose code is reported on the shared product code path. The path
					// alone therefore does not say which trader occurrence failed, although
					// FoundValue holds that trader's purpose code.
					if (!refDataHelper.IsCorrespondingPurposeCodeValid(eddInfoExciseProductCode, consigneeTraderExciseExemptionProductPurpose, eddInfoCnCode, date)) {
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "RuleDD_DD818B_ProductPurpose",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							FoundValue = consigneeTraderExciseExemptionProductPurpose,
							Path = DD818BPaths.BodyEDDInfoExciseProductCode,
							Message = "Niewłaściwy kod zwolnienia dla kodu CN"
						});
					}
				}
				else if (exciseDutyRate == EXCISE_DUTY_RATE_1 && !consigneeTraderExciseExemption &&
				         productPurposeTraders.Contains(traderType))
				{
					// A trader occurrence with no exemption, under EXCISE_DUTY_RATE_1, is an error
					// only when its trader type is in productPurposeTraders.
					MessageWrapper.AddResult(new SemanticError
					{
						RuleName = "RuleDD_DD818B_ProductPurpose",
						SemanticErrorCode = SemanticErrorCode.MISSING,
						Message = "Odbiorca o typie '" + traderType + "' musi podać kod zwolnienia dla wyrobów zwolnionych"
					});
				}
			}
		}
	
		/// <summary>
		/// Unlike the other item rules, this one neither loops over the items nor looks up a date.
		/// It hands the whole item node list and the base path to RulePL_Quantity_ItemsCheck.
		/// </summary>
		internal void RulePL_Quantity()
		{
			var messageDoc = Context.Message;
			var messageType = Context.MessageType;
			var xpath = taxPathFactory.NewXpath();
			var productXPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					productXPath = DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					productXPath = DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					productXPath = DD815CPaths.BodyEDD;
					break;
			}
			var itemOccurrences = (NodeList) xpath.Evaluate(productXPath, messageDoc, XPathConstants.NODESET);
			RulePL_Quantity_ItemsCheck(xpath, itemOccurrences, productXPath);
		}
	}
}
