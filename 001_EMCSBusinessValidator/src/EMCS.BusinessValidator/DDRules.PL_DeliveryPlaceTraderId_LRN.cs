/*
 * Validation rules in the DDRules partial class that read fields from delivery-document XML
 * messages through XPath and record a SemanticError through MessageWrapper.AddResult for each
 * failed check, rather than throwing or returning a verdict. Most rules pick their XPath constants
 * from Context.MessageType; a message type not handled by a switch leaves the path as an empty
 * string. Some rules compare the message with other data: the related DD801 message, the stored
 * delivery document, or reference data as of the preparation date. Per-item rules walk the BodyEDD
 * or consignee node lists. They pass each item to a shared helper with a 1-based position, because
 * XPath positional predicates start at 1.
 */
using System;
using System.Linq;
using System.Xml;

using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using Paths = EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
	public partial class DDRules : BaseRules
	{
		/// <summary>
		/// Spójność kodu podmiotu I8.DeliveryPlace oraz kategorii podmiotu I8.DeliveryTraderType
		/// I8.PlaceOfDispatch.Country|Traderid|Name|Address, I8.PlaceOfDispatch.DeliveryTraderType, w I15.DeliveryDocument
		/// </summary>
		internal void RulePL_DD818_DeliveryPlaceTraderId()
		{
			// The rule reports nothing unless validation against the related message and movement
			// is switched on in the context.
			if (!Context.ValidateWithRelatedMessageAndMovement)
			{
				return;
            }

			var message = Context.Message;

			var xpath = taxPathFactory.NewXpath();
			// By default the DD818 trader is compared with the related DD801's delivery place
			// trader; in DELIVERY_DOCUMENT_MODE_ZWROT the DD801's place of dispatch trader is used
			// instead.
			var relatedMessagePath 			= Paths.DD801Paths.DeliveryPlaceTraderTraderid;
			var relatedMessageTypePath 		= Paths.DD801Paths.DeliveryPlaceTraderDeliveryTraderType;

			var mode = (string)xpath.Evaluate(Paths.DD801Paths.DeliveryDocumentMode, Context.RelatedMessage, XPathConstants.STRING);
			if (mode == DELIVERY_DOCUMENT_MODE_ZWROT)
			{
				relatedMessagePath = Paths.DD801Paths.PlaceOfDispatchTraderTraderid;
				relatedMessageTypePath = Paths.DD801Paths.PlaceOfDispatchTraderDeliveryTraderType;
			}

			// If the DD818 has no delivery place trader element, none of the comparisons below
			// run.
			var traderNode = (Node)xpath.Evaluate(Paths.DD818Paths.DeliveryPlaceTrader, message, XPathConstants.NODE);
			if (traderNode != null)
			{
				var traderId = (string)xpath.Evaluate(Paths.DD818Paths.DeliveryPlaceTraderTraderid, message, XPathConstants.STRING);
				// The trader type is read as an attribute of the trader node through its
				// navigator, with an empty namespace URI, not through a separate XPath expression.
				var deliveryTraderType = traderNode.XPathNavigator.GetAttribute(Paths.CommonPaths.DeliveryTraderType, string.Empty);

				// The stored delivery document wins over the related message only when it exists
				// and its closing flag equals DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO.
				// Otherwise the related message is used, and only if the trader id path selects at
				// least one node there, since XPath BOOLEAN conversion of a node set is true only
				// when the set is non-empty.
				if (Context.DeliveryDocument != null && Context.DeliveryDocument.DeliveryClosingFlag == DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO)
				{
					var dd818Traderid = Context.DeliveryDocument.DeliveryPlaceTraderId;
					// string.Equals is ordinal and case-sensitive, and it returns false against
					// null. A null stored trader id therefore also produces an error, with a null
					// ExpectedValue.
					if (!traderId.Equals(dd818Traderid))
					{
						var error = new SemanticError();
						error.RuleName = "PL_DeliveryPlaceTraderId";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						error.Path = Paths.DD818Paths.DeliveryPlaceTraderTraderid;
						error.FoundValue = traderId;
						error.ExpectedValue = dd818Traderid;
						error.Message = new WebMessage().GetWebMessage("DD818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", dd818Traderid, traderId, Paths.DD818Paths.DeliveryPlaceTrader);
						MessageWrapper.AddResult(error);
					}

					// The trader id check and the trader type check are independent, so one DD818
					// can produce two errors under the same rule name.
					if (!deliveryTraderType.Equals(Context.DeliveryDocument.DeliveryPlaceTraderType))
					{
						var error = new SemanticError();
						error.RuleName = "PL_DeliveryPlaceTraderId";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						error.Path = Paths.DD818Paths.DeliveryPlaceTraderDeliveryTraderType;
						error.FoundValue = deliveryTraderType;
						error.ExpectedValue = Context.DeliveryDocument.DeliveryPlaceTraderType;
						error.Message = new WebMessage().GetWebMessage("DD818_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE", Context.DeliveryDocument.DeliveryPlaceTraderType, deliveryTraderType, Paths.DD818Paths.DeliveryPlaceTrader);
						MessageWrapper.AddResult(error);
					}
				}
				else if (Context.RelatedMessage != null && (bool)xpath.Evaluate(relatedMessagePath, Context.RelatedMessage, XPathConstants.BOOLEAN))
                {
					// The trader id node is known to exist here, but the type path may not. XPath
					// STRING conversion of an empty node set yields "", so any non-empty DD818
					// trader type is then reported as a mismatch.
					var relatedMessageTraderId = (string)xpath.Evaluate(relatedMessagePath, Context.RelatedMessage, XPathConstants.STRING);
					var relatedMessageTraderType = (string)xpath.Evaluate(relatedMessageTypePath, Context.RelatedMessage, XPathConstants.STRING);

					if (!traderId.Equals(relatedMessageTraderId))
					{
						var error = new SemanticError();
						error.RuleName = "PL_DeliveryPlaceTraderId";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						error.Path = Paths.DD818Paths.DeliveryPlaceTraderTraderid;
						error.FoundValue = traderId;
						error.ExpectedValue = relatedMessageTraderId;
						error.Message = new WebMessage().GetWebMessage("DD818_PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", relatedMessageTraderId, traderId, Paths.DD818Paths.DeliveryPlaceTraderTraderid);
						MessageWrapper.AddResult(error);
					}

					if (!deliveryTraderType.Equals(relatedMessageTraderType))
					{
						var error = new SemanticError();
						error.RuleName = "PL_DeliveryPlaceTraderId";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						error.Path = Paths.DD818Paths.DeliveryPlaceTraderDeliveryTraderType;
						error.FoundValue = deliveryTraderType;
						error.ExpectedValue = relatedMessageTraderType;
						error.Message = new WebMessage().GetWebMessage("DD818_PL_DeliveryPlaceTraderId_TraderType_INCORRECT_CODE_VALUE", relatedMessageTraderType, deliveryTraderType, Paths.DD818Paths.DeliveryPlaceTraderDeliveryTraderType);
						MessageWrapper.AddResult(error);
					}
					
				}
			}
				
		}

		/// <summary>
		/// Builds one path prefix from the message type and hands the trader id format check to
		/// RulePL_TraderIdPattern_ItemCheck, together with the rule name and a prepared message.
		/// Only DD813, DD815 and DD815C are mapped; any other type passes an empty prefix.
		/// </summary>
		public void RulePL_DeliveryPlaceTraderIdPattern()
		{

			MessageType messageType = this.Context.MessageType;
			XmlDocument message = this.Context.Message;

			
			XPath xpath = this.taxPathFactory.NewXpath();
			string prefix=string.Empty;

			switch (messageType)
			{
				case MessageType.DD813:
					prefix = XPaths.DD813Paths.DeliveryPlaceTrader;
					break;
				case MessageType.DD815:
					prefix = XPaths.DD815Paths.DeliveryPlaceTrader;
					break;
				case MessageType.DD815C:
					prefix = XPaths.DD815CPaths.DeliveryPlaceTrader;
					break;
				default:
					break;
			}


			// The message text is fetched before any check runs, with null for the expected and
			// found values and the prefix as its location.
			String message2 = new WebMessage().GetWebMessage("PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", null, null, prefix);

			this.RulePL_TraderIdPattern_ItemCheck(message,xpath,prefix,"PL_DeliveryPlaceTraderId",message2);

		}

		/// <summary>
		/// Variant of the pattern rule for DD813B and DD815B, whose delivery place traders sit
		/// under repeated DestinationChanged or ConsigneeTraders elements, so each repetition is
		/// checked separately.
		/// </summary>
		internal void RulePL_DD813B_DD815B_DeliveryPlaceTraderIdPattern()
		{
			MessageType messageType = this.Context.MessageType;

			XmlDocument message = this.Context.Message;


			XPath xpath = this.taxPathFactory.NewXpath();

			string prefix = string.Empty;
			string consigneeTradersPath = string.Empty;

			switch (messageType)
			{
				case MessageType.DD813B:
					prefix = XPaths.DD813BPaths.DeliveryPlaceTrader;
					consigneeTradersPath = XPaths.DD813BPaths.DestinationChanged;
					break;
				case MessageType.DD815B:
					prefix = XPaths.DD815BPaths.DeliveryPlaceTrader;
					consigneeTradersPath = XPaths.DD815BPaths.ConsigneeTraders;
					break;
				default:
					break;
			}

			NodeList consigneeTraders = (NodeList)xpath.Evaluate(consigneeTradersPath, message, XPathConstants.NODESET);

			// Index starts at 1 to match XPath positions. With two consignee entries the helper is
			// called for "<consigneeTradersPath>[1]/<prefix>" and then
			// "<consigneeTradersPath>[2]/<prefix>".
			for (int index = 1; index <= consigneeTraders.Count; index++)
			{


				string path = string.Format("{0}[{1}]/{2}", consigneeTradersPath, index, prefix);

				// The message is rebuilt per entry so its location names the indexed path of that
				// entry.
				String message2 = new WebMessage().GetWebMessage("PL_DeliveryPlaceTraderId_Traderid_INCORRECT_CODE_VALUE", null, null, path);

				this.RulePL_TraderIdPattern_ItemCheck(message, xpath, path, "PL_DeliveryPlaceTraderId", message2);


			}
		}

		/// <summary>
		/// Określenie czy urząd przeznaczenia jest właściwy dla importu
		/// I15.DDMovementTypeMode = '2' (import)
		/// I15.DispatchImportOffice = x (wymagane)
		/// @nazwa.cechy.do.usunięcia = "RuleDD_DispatchImportOffice"
		/// </summary>
		internal void RulePL_DD815_DispatchImportOffice()
		{
			// The DD815 import office reference number is required in import mode and rejected in
			// any other mode; the two checks exclude each other, so at most one error is raised.
			var message = Context.Message;

			var xpath = taxPathFactory.NewXpath();
			// The BOOLEAN test separates a missing mode element, which defaults to
			// DELIVERY_DOCUMENT_MODE_DOSTAWA, from a present element. A present but empty element
			// yields "" and counts as non-import.
			var mode = ((bool)xpath.Evaluate(Paths.DD815Paths.DeliveryDocumentMode, message, XPathConstants.BOOLEAN)) ? (string)xpath.Evaluate(Paths.DD815Paths.DeliveryDocumentMode, message, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA ;
			// Only the presence of the reference number element matters; an empty element still
			// counts as given.
			var dispatchImportOffice = (bool)xpath.Evaluate(Paths.DD815Paths.DispatchImportOfficeReferenceNumber, message, XPathConstants.BOOLEAN);

			if (mode == DELIVERY_DOCUMENT_MODE_IMPORT && !dispatchImportOffice)
			{
				var error = new SemanticError();
				error.RuleName = "RuleDD_DispatchImportOffice";
				error.SemanticErrorCode = SemanticErrorCode.MISSING;
				error.Path = Paths.DD815Paths.DispatchImportOfficeReferenceNumber;
				error.Message = "Urząd właściwy dla importu musi być podany w przypadku Importu";
				MessageWrapper.AddResult(error);
			}
			// The non-short-circuit & on two bools gives the same result as && here; both operands
			// are plain local values.
			if (mode != DELIVERY_DOCUMENT_MODE_IMPORT & dispatchImportOffice)
			{
				var error = new SemanticError();
				error.RuleName = "RuleDD_DispatchImportOffice";
				error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
				error.Path = Paths.DD815Paths.DispatchImportOfficeReferenceNumber;
				error.Message = "Urząd właściwy dla importu stosuje się tylko w przypadku Importu";
				MessageWrapper.AddResult(error);
			}
		}

		/// <summary>
		/// Jeżeli I7.ExciseDutyRate=1 i jest to gaz LPG lub paliwo żegługowe, albo I7.ExciseDutyRate=2, to wtedy jest wymagane wypełnienie sekcji I10
		/// </summary>
		/// <returns>true - sprawdzono istotne reguły, false - pominięto reguły</returns>
		internal bool RulePL_DD815B_ExciseDutyRate_ConsigneesRequired()
		{

			// Returns true when the consignee requirement applied to this DD815B, whether or not
			// an error was added. That is the case for rate 1 with marine fuel or LPG goods and
			// for rate 2. It returns false for rate "3", for rate 1 with other goods and for any
			// unlisted rate.
			var message = Context.Message;

			var xpath = taxPathFactory.NewXpath();
			var exciseDutyRatePath 		= Paths.DD815BPaths.ExciseDutyRate;
			var consigneeTradersPath	= Paths.DD815BPaths.ConsigneeTraders;
			var cnCodePath				= Paths.DD815BPaths.BodyEDDCnCode;
			var exciseProductCodePath	= Paths.DD815BPaths.BodyEDDExciseProductCode;

			var exciseDutyRate = (string)xpath.Evaluate(exciseDutyRatePath, message, XPathConstants.STRING);
			var consigneeTraders = (bool)xpath.Evaluate(consigneeTradersPath, message, XPathConstants.BOOLEAN);
			// STRING conversion takes the text of the first matching node in document order, so
			// only the first BodyEDD item's CN code and excise product code decide this rule.
			var cnCodes = (string)xpath.Evaluate(cnCodePath, message, XPathConstants.STRING);
			var exciseProductCode = (string)xpath.Evaluate(exciseProductCodePath, message, XPathConstants.STRING);

			switch (exciseDutyRate)
			{
				case EXCISE_DUTY_RATE_1:
					/// Brak akcyzy ze względu na przeznaczenie: wymagane dla gazu LPG lub paliwa żegługowego
					if ((RulesConstants.MarineCodes.ContainsKey(exciseProductCode) && RulesConstants.MarineCodes[exciseProductCode].Contains(cnCodes))
						|| (RulesConstants.LpgExciseCodes.Contains(exciseProductCode) && this.IsLpgCnCode(cnCodes)))
					{
						if (!consigneeTraders)
						{
							var error = new SemanticError();
							error.RuleName = "RuleDD_DD815B_ExciseDutyRate_ConsigneesRequired";
							error.SemanticErrorCode = SemanticErrorCode.MISSING;
							error.Path = Paths.DD815BPaths.ConsigneeTraders;
							error.Message = "W przypadku, gdy dostawa dotyczy gazu LPG lub paliwa żegługowego, sekcja 'Odbiorcy' powinna być wypełniona.";
							MessageWrapper.AddResult(error);
						}
						// Returning true here, after any error has been recorded, tells the caller
						// the rule was relevant even though the goods passed.
						return true;
					}
					break;
				case EXCISE_DUTY_RATE_2:
					/// Stawka zerowa: wymagane
					if (!consigneeTraders)
					{
						var error = new SemanticError();
						error.RuleName = "RuleDD_DD815B_ExciseDutyRate_ConsigneesRequired";
						error.SemanticErrorCode = SemanticErrorCode.MISSING;
						error.Path = Paths.DD815BPaths.ConsigneeTraders;
						error.Message = "W przypadku, gdy dostawa dotyczy wyrobów ze stawką zerową, sekcja 'Odbiorcy' powinna być wypełniona.";
						MessageWrapper.AddResult(error);
					}
					return true;
					
				// Rate "3" is an exemption: consignees are not required and the method reports
				// false.
				case "3":
					/// Zwolnienie: nie wymagane
					break;
			}
			return false;
		}

		/// <summary>
		/// The duty rate is read once for the whole message, and every BodyEDD item's CN code is
		/// then checked against it. Rate 1 needs a CN code accepted by IsCnCodeReleased, rate 2 one
		/// accepted by IsCnCodeZeroRatedExciseTax, and any other rate is not checked.
		/// </summary>
		public void RulePL_ExciseDutyRate_ExciseProductCode()
		{
			XmlDocument message = this.Context.Message;
			MessageType messageType = this.Context.MessageType;

			XPath xpath = this.taxPathFactory.NewXpath();
			string exciseDutyRatePath = string.Empty;
			string bodyPath = string.Empty;
			
			string exciseProductCodePath = XPaths.CommonPaths.ExciseProductCode;
			string cnCodePath = XPaths.CommonPaths.CnCode;

			switch (messageType)
			{
				case MessageType.DD815:
					exciseDutyRatePath = XPaths.DD815Paths.ExciseDutyRate;
					bodyPath = XPaths.DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					exciseDutyRatePath = XPaths.DD815BPaths.ExciseDutyRate;
					bodyPath = XPaths.DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					exciseDutyRatePath = XPaths.DD815CPaths.ExciseDutyRate;
					bodyPath = XPaths.DD815CPaths.BodyEDD;
					break;
			}

			string exciseDutyRate = (string)xpath.Evaluate(exciseDutyRatePath, message, XPathConstants.STRING);

			NodeList eddList = (NodeList)xpath.Evaluate(bodyPath, message, XPathConstants.NODESET);

			// Item paths are evaluated relative to each EDD node, so the common product and CN
			// code paths need no index.
			for (int i = 0; i < eddList.GetLength(); i++)
			{
				Node EDD = eddList.Item(i);

				string exciseProductCode = (string)xpath.Evaluate(exciseProductCodePath, EDD, XPathConstants.STRING);
				string cnCode = (string)xpath.Evaluate(cnCodePath, EDD, XPathConstants.STRING);


				if (exciseDutyRate.Equals(EXCISE_DUTY_RATE_1))
				{
					if (!this.IsCnCodeReleased(cnCode))
					{
						var error = new SemanticError();
						error.RuleName = "RuleDD_ExciseDutyRate_ExciseProductCode";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						// i is 0-based but XPath positions are 1-based. The third item, i = 2, is
						// reported at "<bodyPath>[3]/<exciseProductCodePath>".
						error.Path = string.Format("{0}[{1}]/{2}", bodyPath, i + 1, exciseProductCodePath);
						error.FoundValue = cnCode;
						var message2 = "Towar " + exciseProductCode + " o kodzie CN " + cnCode + " nie jest zwolniony z akcyzy ze względu na przeznaczenie. Nie można użyć tego towaru gdy pole ExciseDutyRate ma wartość '1'";
						error.Message = message2;
						MessageWrapper.AddResult(error);
					}
				}
				else if (exciseDutyRate.Equals(EXCISE_DUTY_RATE_2))
				{
					if (!this.IsCnCodeZeroRatedExciseTax(cnCode))
					{
						var error = new SemanticError();
						error.RuleName = "RuleDD_ExciseDutyRate_ExciseProductCode";
						error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						error.Path = string.Format("{0}[{1}]/{2}", bodyPath, i + 1, exciseProductCodePath);
						error.FoundValue = cnCode;
						var message2 = "Towar " + exciseProductCode + " o kodzie CN " + cnCode + " nie jest objęty zerową stawką produktu akcyzowego. Nie można użyć tego towaru gdy pole ExciseDutyRate ma wartość '2'";
						error.Message = message2;
						MessageWrapper.AddResult(error);
					}
				}

			}
			
		}

		///<summary>
		///I8.BodyEDD.ExciseProductCode + DeliveryDocument.I1.DateOfPreparation (I1)
		///Prod.Type kody ograniczeń (sprawdzanie przedawnienia -  Prod.BDate z daty przygotowania deklaracji 
		///(Doc786.I1.DateOfPreparation)
		///Zagregowano wszystkie rule DD_ExciseProductCode_Restriction_*
		///</summary>
		internal void RulePL_ExciseProductCode_Restriction()
		{
			// Covers DD815 and DD815B only. For each BodyEDD item it passes the product code, the
			// base path and the 1-based position to
			// RulePL_ExciseProductCode_Restriction_ItemCheck, which builds its own reported path.
			var message = Context.Message;
			MessageType messageType = Context.MessageType;

			XPath xpath = taxPathFactory.NewXpath();

			var bodyEDDPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyEDDPath = Paths.DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyEDDPath = Paths.DD815BPaths.BodyEDD;
					break;
			}

			var eddList = (NodeList)xpath.Evaluate(bodyEDDPath, message, XPathConstants.NODESET);
			for (int i = 0; i < eddList.Count; i++)
			{
				Node EDD = eddList.Item(i);
				var exciseProductCodePath = Paths.CommonPaths.ExciseProductCode;
				string exciseProductCode = (string)xpath.Evaluate(exciseProductCodePath, EDD, XPathConstants.STRING);
				RulePL_ExciseProductCode_Restriction_ItemCheck(exciseProductCode, bodyEDDPath, i + 1);
			}
		}

		//reguła arbitralna
		internal void RulePL_FiscalMark()
		{
			// Parses the preparation date once with the "yyyy-MM-dd" pattern and looks up each
			// item's product code in reference data valid at that date. The item node, the lookup
			// result and an item path ending in "/" then go to RulePL_FiscalMark_ItemCheck.
			var message = Context.Message;
			MessageType messageType = Context.MessageType;

			XPath xpath = taxPathFactory.NewXpath();

			var bodyEDDPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyEDDPath = Paths.DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyEDDPath = Paths.DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					bodyEDDPath = Paths.DD815CPaths.BodyEDD;
					break;
			}

			var documentPath = Paths.CommonPaths.DateOfPreparation;
			var documentDate = (string)xpath.Evaluate(documentPath, message, XPathConstants.STRING);
			var sdf = new SimpleDateFormat("yyyy-MM-dd");
			var documentDataAsDate = sdf.Parse(documentDate);

			var eddList = (NodeList)xpath.Evaluate(bodyEDDPath, message, XPathConstants.NODESET);
			for (int i = 0; i < eddList.GetLength(); i++)
			{
				Node EDD = eddList.Item(i);
				var exciseProductCodePath = Paths.CommonPaths.ExciseProductCode;
				string exciseProductCode = (string)xpath.Evaluate(exciseProductCodePath, EDD, XPathConstants.STRING);
				// The lookup is keyed on both the product code and the document date, so the same
				// code can resolve to a different entry for a different preparation date.
				var refeEntry = refDataHelper.GetRefeProd(exciseProductCode, documentDataAsDate);

				// The trailing slash in "<bodyEDDPath>[n]/" lets the helper append child names
				// directly; n is i + 1, so the first item becomes "[1]/".
				RulePL_FiscalMark_ItemCheck(xpath, EDD, refeEntry, string.Format("{0}[{1}]/",bodyEDDPath,i+1), exciseProductCode, "0");
			}

			
		}

		internal void RulePL_FuelType()
		{
			// Same date parsing, reference lookup and item path building as RulePL_FiscalMark, but
			// each item goes to RulePL_FuelType_ItemCheck. A change to the date format or path
			// shape has to be made in both methods.
			var message = Context.Message;
			MessageType messageType = Context.MessageType;

			XPath xpath = taxPathFactory.NewXpath();

			var bodyEDDPath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					bodyEDDPath = Paths.DD815Paths.BodyEDD;
					break;
				case MessageType.DD815B:
					bodyEDDPath = Paths.DD815BPaths.BodyEDD;
					break;
				case MessageType.DD815C:
					bodyEDDPath = Paths.DD815CPaths.BodyEDD;
					break;
			}

			var documentPath = Paths.CommonPaths.DateOfPreparation;
			var documentDate = (string)xpath.Evaluate(documentPath, message, XPathConstants.STRING);
			var sdf = new SimpleDateFormat("yyyy-MM-dd");
			var documentDataAsDate = sdf.Parse(documentDate);

			var eddList = (NodeList)xpath.Evaluate(bodyEDDPath, message, XPathConstants.NODESET);
			for (int i = 0; i < eddList.GetLength(); i++)
			{
				Node EDD = eddList.Item(i);
				var exciseProductCodePath = Paths.CommonPaths.ExciseProductCode;
				string exciseProductCode = (string)xpath.Evaluate(exciseProductCodePath, EDD, XPathConstants.STRING);
				var refeEntry = refDataHelper.GetRefeProd(exciseProductCode, documentDataAsDate);

				RulePL_FuelType_ItemCheck(xpath, EDD, refeEntry, string.Format("{0}[{1}]/", bodyEDDPath, i+1), exciseProductCode, "0");
			}

		}

		

		internal void RulePL_Guarantees()
		{
			// The rule applies only when a DD815 or DD815B carries both a movement and a storage
			// guarantee with equal reference numbers. In that case the two guarantees must also
			// agree on the access code and the consignor TIN.
			var message = Context.Message;
			MessageType messageType = Context.MessageType;

			XPath xpath = taxPathFactory.NewXpath();

			var movementGuaranteePath = string.Empty;
			var storageGuaranteePath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					movementGuaranteePath = Paths.DD815Paths.DDMovementGuarantee;
					storageGuaranteePath = Paths.DD815Paths.DDStorageGuarantee;
					break;
				case MessageType.DD815B:
					movementGuaranteePath = Paths.DD815BPaths.DDMovementGuarantee;
					storageGuaranteePath = Paths.DD815BPaths.DDStorageGuarantee;
					break;
			}

			var movementGuarantee = (bool)xpath.Evaluate(movementGuaranteePath, message, XPathConstants.BOOLEAN);
			var storageGuarantee = (bool)xpath.Evaluate(storageGuaranteePath, message, XPathConstants.BOOLEAN);
			if (movementGuarantee && storageGuarantee)
			{
				// The guarantee nodes are fetched so the common sub-paths below are evaluated
				// relative to each guarantee rather than the whole message.
				Node movementGuaranteeNode = (Node)xpath.Evaluate(movementGuaranteePath, message, XPathConstants.NODE);
				Node storageGuaranteeNode = (Node)xpath.Evaluate(storageGuaranteePath, message, XPathConstants.NODE);
				string movementGrn = (string)xpath.Evaluate(Paths.CommonPaths.GuaranteeReferenceNumber, movementGuaranteeNode, XPathConstants.STRING);
				string storageGrn = (string)xpath.Evaluate(Paths.CommonPaths.GuaranteeReferenceNumber, storageGuaranteeNode, XPathConstants.STRING);

				// Two missing reference numbers both evaluate to "" and count as equal, so the
				// access code and TIN checks still run in that case.
				if (movementGrn.Equals(storageGrn))
				{
					string movementAccessCode = (string)xpath.Evaluate(Paths.CommonPaths.GuaranteeReferenceNumberAccessCode, movementGuaranteeNode, XPathConstants.STRING);
					string storageAccessCode = (string)xpath.Evaluate(Paths.CommonPaths.GuaranteeReferenceNumberAccessCode, storageGuaranteeNode, XPathConstants.STRING);

					if (!movementAccessCode.Equals(storageAccessCode))
					{
						var error = new SemanticError();
						error.RuleName = "RuleDD_Guarantees";
						error.SemanticErrorCode = SemanticErrorCode.OTHER;
						// Both possible errors point at the storage guarantee's sub-element, and
						// each mismatch is reported separately.
						error.Path = storageGuaranteePath + "/" + Paths.CommonPaths.GuaranteeReferenceNumberAccessCode;
						error.Message = "Wartość 'Kod dostępu do zabezpieczenia' musi być taka sama w przypadku podania tej samej gwarancji w sekcji 'Gwarancja na transport' i 'Gwarancja na magazynowanie'.";
						MessageWrapper.AddResult(error);
					}

					string movementTIN = (string)xpath.Evaluate(Paths.CommonPaths.ConsignorTIN, movementGuaranteeNode, XPathConstants.STRING);
					string storageTIN = (string)xpath.Evaluate(Paths.CommonPaths.ConsignorTIN, storageGuaranteeNode, XPathConstants.STRING);

					if (!movementTIN.Equals(storageTIN))
					{
						var error = new SemanticError();
						error.RuleName = "RuleDD_Guarantees";
						error.SemanticErrorCode = SemanticErrorCode.OTHER;
						error.Path = storageGuaranteePath + "/" + Paths.CommonPaths.ConsignorTIN;
						error.Message = "Wartość 'TIN podmiotu Wysyłającego' musi być taka sama w przypadku podania tej samej gwarancji w sekcji 'Gwarancja na transport' i 'Gwarancja na magazynowanie'.";
						MessageWrapper.AddResult(error);
					}
				}

			}

		}

		internal void RulePL_LRN()
		{
			// Checks two parts of the LRN: its sender part against the message sender and its last
			// four characters against the year of the dispatch date.
			var message = Context.Message;
			MessageType messageType = Context.MessageType;

			XPath xpath = taxPathFactory.NewXpath();

			var lrnPath = string.Empty;
			var datePath = string.Empty;
			switch (messageType)
			{
				case MessageType.DD815:
					lrnPath = Paths.DD815Paths.LocalReferenceNumber;
					datePath = Paths.DD815Paths.DateOfDispatch;
					break;
				case MessageType.DD815B:
					lrnPath = Paths.DD815BPaths.LocalReferenceNumber;
					datePath = Paths.DD815BPaths.DateOfDispatch;
					break;
				case MessageType.DD815C:
					lrnPath = Paths.DD815CPaths.LocalReferenceNumber;
					datePath = Paths.DD815CPaths.DateOfDispatch;
					break;
			}

			var messageSender = (string)xpath.Evaluate(Paths.CommonPaths.MessageSender, message, XPathConstants.STRING);
			var lrn = (string)xpath.Evaluate(lrnPath, message, XPathConstants.STRING);
			var dispatch = (string)xpath.Evaluate(datePath, message, XPathConstants.STRING);

			// A 13-character sender is taken to start with a two-character country code.
			// "XX12345678901" becomes "12345678901" and must equal the first 11 LRN characters.
			// For a sender of any other length, the whole sender is compared with the 10 LRN
			// characters that follow the first one.
			var senderHasCountryCode = (messageSender.Length == 13);

			var senderWithoutCountryCode = senderHasCountryCode ? messageSender.Substring(2) : messageSender;
			// Substring throws ArgumentOutOfRangeException when the LRN is shorter than 11
			// characters, so such input ends the rule before any error is recorded.
			var lrnSenderPart = senderHasCountryCode ? lrn.Substring(0, 11) : lrn.Substring(1, 10);

			if (!senderWithoutCountryCode.Equals(lrnSenderPart))
			{
				var error = new SemanticError();
				error.RuleName = "DD_LRN";
				error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
				error.Path = lrnPath;
				error.FoundValue = lrn;
				error.Message = "Numer LRN jest niepoprawny. Pierwsze 11 znaków numeru LRN powinno być równe polu 'Nadawca' bez dwuznakowego kodu kraju";
				MessageWrapper.AddResult(error);
			}

			// The year is the first four characters of the dispatch date, which assumes a
			// year-first format. The LRN's last four characters must equal them, and inputs
			// shorter than four characters make Substring throw.
			var dispatchYear = dispatch.Substring(0, 4);
			var lrnYearPart = lrn.Substring(lrn.Length - 4, 4);
			if (!dispatchYear.Equals(lrnYearPart))
			{
				var error = new SemanticError();
				error.RuleName = "DD_LRN";
				error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
				error.Path = lrnPath;
				error.FoundValue = lrn;
				error.Message = "Numer LRN jest niepoprawny. Ostanie 4 znaki powinny zawierać rok w którym rozpoczęto dostawę";
				MessageWrapper.AddResult(error);
			}
		}

	}

	
}
