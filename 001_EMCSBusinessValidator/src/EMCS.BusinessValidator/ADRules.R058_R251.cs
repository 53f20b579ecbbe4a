/*
 * Runs one group of business rules on EMCS excise messages and adds each finding to MessageWrapper
 * as a SemanticError, so validation goes on after an error. Most rules choose XPaths by
 * Context.MessageType and read values through a new evaluator from taxPathFactory. They then check
 * inline or hand a node list and a report path to a shared helper
 * (BodyRecordUniqueReferenceChecker or a Rule_*_ItemsCheck/ItemCheck method). Rules that compare
 * the message with earlier data return at once unless
 * Context.ValidateWithRelatedMessageAndMovement is set. That data is Context.RelatedMessage for
 * R058 and Context.Movement for the IE871 and PL825 variants. The PL825 variants walk each
 * SplitDetailsEad group and run the same helper once per group, with a path that carries the
 * group's position.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Collections.Generic;
using System.Linq;
using MessageType = EMCS.BusinessValidator.Types.MessageType;

namespace EMCS.BusinessValidator
{
	public partial class ADRules : BaseRules
    {
		///<summary>
		///R058
		///Sprawdzenie poprawności referencji numeru identyfikacyjnego pozycji towarowej.
		///</summary>
		public void Rule_R058()
		{
			// The checks below read Context.RelatedMessage. Without this flag the rule adds no
			// result.
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			var relatedMessage = Context.RelatedMessage;
			var messageType = Context.MessageType;
			// Each rule builds its own evaluator, and every lookup in the rule goes through it.
			var xPath = taxPathFactory.NewXpath();
			var reportPath = string.Empty;
			// Only IE818 and PL818 set a report path. Any other type leaves it empty.
			switch (messageType)
			{
				case MessageType.IE818:
					reportPath = IE818Paths.BodyReportOfReceiptExport;
					break;
				case MessageType.PL818:
					reportPath = PL818Paths.BodyReportOfReceiptExport;
					break;
			}

			// Items of the related message are read with the IE801 body path and keyed by their
			// unique reference, so each reported row can be matched in one lookup.
			var bodyEadEsad = (NodeList)xPath.Evaluate(IE801Paths.BodyEadEsad, relatedMessage, XPathConstants.NODESET);
			var bodyDictionary = new Dictionary<string, Node>();
			for (var i = 0; i < bodyEadEsad.GetLength(); i++)
			{
				var bodyEadEsadNode = bodyEadEsad.Item(i);
				var bodyReferenceUniqueNumber = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyEadEsadNode, XPathConstants.STRING);
				// Unique references in the related message must differ: Dictionary.Add throws
				// ArgumentException on a repeated key.
				bodyDictionary.Add(bodyReferenceUniqueNumber, bodyEadEsadNode);
			}

			var bodyReportOfReceiptExport = (NodeList)xPath.Evaluate(reportPath, message, XPathConstants.NODESET);
			// Holds the references already matched. A second row with the same reference is
			// reported as a duplicate and is not checked again.
			var usedNumbersList = new HashSet<string>();
			for (var i = 0; i < bodyReportOfReceiptExport.GetLength(); i++)
			{
				var bodyEadEsadNode = bodyReportOfReceiptExport.Item(i);
				var bodyReferenceUniqueNumber = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyEadEsadNode, XPathConstants.STRING);
				// Checks run in order: unknown reference, then duplicate, then contents. Each row
				// gets at most one of the first three outcomes. A row reported as missing is never
				// added to the used set.
				if (!bodyDictionary.ContainsKey(bodyReferenceUniqueNumber))
				{
					var err = new SemanticError();
					err.RuleName = "R058";
					err.SemanticErrorCode = SemanticErrorCode.MISSING;
					err.FoundValue = bodyReferenceUniqueNumber;
					// The error path puts the loop index i, which starts at 0, in brackets after
					// the report path.
					err.Path = $"{reportPath}[{i}]/{CommonPaths.BodyRecordUniqueReference}";
					err.Message = $"We wskazanym e-AD/e-SAD brak numeru identyfikacyjnego pozycji towarowej: '{bodyReferenceUniqueNumber}'";
					MessageWrapper.AddResult(err);
				}
				else if (usedNumbersList.Contains(bodyReferenceUniqueNumber))
				{
					var err = new SemanticError();
					err.RuleName = "R058";
					err.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
					err.FoundValue = bodyReferenceUniqueNumber;
					err.Path = $"{reportPath}[{i}]/{CommonPaths.BodyRecordUniqueReference}";
					err.Message = $"Podany numer identyfikacyjny pozycji towarowej nie jest unikalny.";
					MessageWrapper.AddResult(err);
				}
				else
				{
					usedNumbersList.Add(bodyReferenceUniqueNumber);

					// This is the matching item of the related message. Its product code and
					// quantity are the reference values for the row.
					var bodyEadEsadNode_In = bodyDictionary[bodyReferenceUniqueNumber];
					var productCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEadEsadNode, XPathConstants.STRING);
					var productCode_In = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEadEsadNode_In, XPathConstants.STRING);
					// Codes are compared with ordinal, case-sensitive string equality. The
					// quantity checks run only when the codes match.
					if (!productCode.Equals(productCode_In))
					{
						var err = new SemanticError();
						err.RuleName = "R058";
						err.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
						err.FoundValue = productCode;
						err.Path = $"{reportPath}[{i}]/{CommonPaths.ExciseProductCode}";
						err.Message = $"Podany kod wyrobu akcyzowego nie ma zastosowania dla podanego numeru identyfikacyjnego pozycji towarowej";
						MessageWrapper.AddResult(err);
					}
					else
					{
						// Refused quantity is optional. With no node this check is skipped, but
						// the shortage check below still runs.
						var refusedQuantity = (Node)xPath.Evaluate(CommonPaths.RefusedQuantity, bodyEadEsadNode, XPathConstants.NODE);
						if (refusedQuantity != null)
						{
							var refusedQuantityValue = refusedQuantity.GetTextContent();
							var quantity_Value_In = (string)xPath.Evaluate(CommonPaths.Quantity, bodyEadEsadNode_In, XPathConstants.STRING);
							var refusedQuantityDecimalValue = TypeConverter.ParseDecimal(refusedQuantityValue);
							var quantity_Value_InDecimalValue = TypeConverter.ParseDecimal(quantity_Value_In);

							// Equal values pass. Example: related quantity 100 with refused 120 is
							// reported with FoundValue "120", while refused 100 passes.
							if (refusedQuantityDecimalValue > quantity_Value_InDecimalValue)
							{
								var err = new SemanticError();
								err.RuleName = "R058";
								err.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
								err.FoundValue = refusedQuantityDecimalValue.ToString();
								err.Path = $"{reportPath}[{i}]/{CommonPaths.RefusedQuantity}";
								err.Message = $"Ilość nieprzyjęta nie może być większa od ilości ogółem.";
								MessageWrapper.AddResult(err);
							}
						}

						var indicatorOfShortageOrExcess = (Node)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, bodyEadEsadNode, XPathConstants.NODE);
						var observedShortageOrExcess = (Node)xPath.Evaluate(CommonPaths.ObservedShortageOrExcess, bodyEadEsadNode, XPathConstants.NODE);
						// Only a shortage, indicator "S", is bounded by the total quantity. Any
						// other indicator, or a missing indicator or amount node, skips the check.
						// The related quantity is read again here, not shared with the refusal
						// check.
						if (indicatorOfShortageOrExcess != null && observedShortageOrExcess != null && indicatorOfShortageOrExcess.GetTextContent().Equals("S"))
						{
							var observedShortageOrExcessValue = observedShortageOrExcess.GetTextContent();
							var quantity_Value_In = (string)xPath.Evaluate(CommonPaths.Quantity, bodyEadEsadNode_In, XPathConstants.STRING);
							var observedShortageOrExcessDecimalValue = TypeConverter.ParseDecimal(observedShortageOrExcessValue);
							var quantity_Value_InDecimalValue = TypeConverter.ParseDecimal(quantity_Value_In);

							// Example: a shortage of 150 against a related quantity of 100 adds an
							// error. A shortage of 100 passes.
							if (observedShortageOrExcessDecimalValue > quantity_Value_InDecimalValue)
							{
								var err = new SemanticError();
								err.RuleName = "R058";
								err.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
								err.FoundValue = observedShortageOrExcessDecimalValue.ToString();
								err.Path = $"{reportPath}[{i}]/{CommonPaths.ObservedShortageOrExcess}";
								err.Message = $"Przy stwierdzeniu niedoboru ilość niedoboru nie może być większa niż ilość ogółem";
								MessageWrapper.AddResult(err);
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// IE871/R058
		/// </summary>
		public void Rule_IE871_R058()
		{
			// The checks use Context.Movement, so they only run when related data is requested.
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			// The product list of an IE871Movement takes the place of a related message. Any other
			// movement stops the rule with an exception rather than a semantic error.
			var movement = Context.Movement as IE871Movement;
			if (movement == null || movement is IE871Movement == false)
				throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
			var movementProducts = (movement as IE871Movement).Products;
			var xPath = taxPathFactory.NewXpath();
			// Converting an XPath node-set to boolean gives true only when it is non-empty. A
			// message with no analysis bodies returns here.
			if (!(bool)xPath.Evaluate(IE871Paths.BodyAnalysis, message, XPathConstants.BOOLEAN))
				return;
			var bodyAnalysis = (NodeList)xPath.Evaluate(IE871Paths.BodyAnalysis, message, XPathConstants.NODESET);
			var usedNumbersList = new HashSet<string>();
			for (var i = 0; i < bodyAnalysis.GetLength(); i++)
			{
				var bodyNode = bodyAnalysis.Item(i);
				var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyNode, XPathConstants.STRING);
				// With a null product list no row can match, so every row gets INEXISTENT_ENTITY.
				MovementProduct movementProductnodeIn = null;
				if (movementProducts != null)
				{
					// Find returns the first product whose reference equals the row's reference
					// under string ==, or null when none does.
					movementProductnodeIn = movementProducts.Find(prod => prod.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
				}

				// Same order as R058: unknown reference, then duplicate, then contents. These
				// errors carry no Message text.
				if (movementProductnodeIn == null)
				{
					var err = new SemanticError();
					err.RuleName = "R058";
					err.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
					err.FoundValue = bodyRecordUniqueReference;
					err.Path = $"{IE871Paths.BodyAnalysis}[{i}]/{CommonPaths.BodyRecordUniqueReference}";
					MessageWrapper.AddResult(err);
				}
				else if (usedNumbersList.Contains(bodyRecordUniqueReference))
				{
					var err = new SemanticError();
					err.RuleName = "R058";
					err.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
					err.FoundValue = bodyRecordUniqueReference;
					err.Path = $"{IE871Paths.BodyAnalysis}[{i}]/{CommonPaths.BodyRecordUniqueReference}";
					MessageWrapper.AddResult(err);
				}
				else
				{
					usedNumbersList.Add(bodyRecordUniqueReference);
					// The product code is compared only when the product's shortage/excess flag
					// holds true or false. A null flag is reported against the reference as
					// INCORRECT_CODE_VALUE, with text looked up by key.
					if (movementProductnodeIn.IsShortageOrExcess.HasValue)
					{
						var productCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyNode, XPathConstants.STRING);
						var productCode_In = movementProductnodeIn.ExciseProductCode;
						if (!productCode.Equals(productCode_In))
						{
							var err = new SemanticError();
							err.RuleName = "R058";
							err.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
							err.FoundValue = productCode;
							err.Path = $"{IE871Paths.BodyAnalysis}[{i}]/{CommonPaths.ExciseProductCode}";
							MessageWrapper.AddResult(err);
						}
					}
					else
					{
						var err = new SemanticError();
						err.RuleName = "R058";
						err.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
						err.FoundValue = bodyRecordUniqueReference;
						err.Path = $"{IE871Paths.BodyAnalysis}[{i}]/{CommonPaths.BodyRecordUniqueReference}";
						err.Message = string.Format(new WebMessage().GetWebMessage("IE871_R058_INCORRECT_CODE_VALUE", null, err.FoundValue, err.Path));
						MessageWrapper.AddResult(err);
					}
				}
			}
		}

		///<summary>
		///R060
		///Sprawdzenie poprawności referencji  numeru identyfikacyjnego pozycji towarowej.
		///</summary>
		internal void Rule_R060()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var bodyEadEsadPath = string.Empty;
			// Types other than IE801, PL814 and PL815 leave the body path empty and pass it on
			// unchanged.
			switch (messageType)
			{
				case MessageType.IE801:
					bodyEadEsadPath = IE801Paths.BodyEadEsad;
					break;
				case MessageType.PL814:
					bodyEadEsadPath = PL814Paths.BodyEad;
					break;
				case MessageType.PL815:
					bodyEadEsadPath = PL815Paths.BodyEadEsad;
					break;
			}

			// The shared checker takes the rule name, so the same reference check serves R060 here
			// and R194 for PL825.
			BodyRecordUniqueReferenceChecker(message, xPath, bodyEadEsadPath, "R060");
		}

		///<summary>
		///R194
		///</summary>
		internal void Rule_PL825_R194()
		{
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			var nodeList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
			// XPath positions start at 1, so i runs from 1 to the group count. Example: i = 2
			// checks SplitDetailsEad[2]/BodyEad, the bodies of the second group.
			for (var i = 1; i <= nodeList.GetLength(); i++)
			{
				BodyRecordUniqueReferenceChecker(message, xPath, $"{ PL825Paths.SplitDetailsEad }[{ i }]/{ PL825Paths.BodyEad }", "R194");
			}
		}

		/// <summary>
		/// R196
		/// </summary>
		internal void Rule_R196()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var typePath = string.Empty;
			var destinationPath = string.Empty;
			switch (messageType)
			{
				case MessageType.PL814:
					typePath = PL814Paths.SubmissionMessageType;
					destinationPath = PL814Paths.DestinationTypeCode;
					break;
				case MessageType.PL815:
					typePath = PL815Paths.SubmissionMessageType;
					destinationPath = PL815Paths.DestinationTypeCode;
					break;
			}

			string submissionMessageType = (string)xPath.Evaluate(typePath, message, XPathConstants.STRING);
			string destinationTypeCode = (string)xPath.Evaluate(destinationPath, message, XPathConstants.STRING);
			// Submission type "1" must not use destination 9 or 10, and type "3" must use one of
			// them. Other types are not checked. Example: type "3" with destination "4" is
			// reported with ExpectedValue "9 lub 10".
			switch (submissionMessageType)
			{
				case "1":
					if (destinationTypeCode.Equals("9") ||
						destinationTypeCode.Equals("10"))
					{
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "R196",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							FoundValue = destinationTypeCode,
							Path = destinationPath
						});
					}
					break;
				case "3":
					if (!destinationTypeCode.Equals("9") &&
						!destinationTypeCode.Equals("10"))
					{
						MessageWrapper.AddResult(new SemanticError
						{
							RuleName = "R196",
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							FoundValue = destinationTypeCode,
							Path = destinationPath,
							ExpectedValue = "9 lub 10",
						});
					}
					break;
			}
		}
		///<summary>
		///R211
		///Sprawdzenie dat w e-AD.
		///</summary>
		internal void Rule_R211()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var bodyEadEsadPath = string.Empty;
			var movementRpath = string.Empty;
			// Dates are parsed in year-month-day form, for example 2-digit month and day with
			// dashes.
			var df = new SimpleDateFormat("yyyy-MM-dd");
			switch (messageType)
			{
				case MessageType.IE801:
					var movementReferenceNumber = IE801Paths.ExciseMovementAdministrativeReferenceCode;
					var movementReferenceNumberInfo = (Node)xPath.Evaluate(movementReferenceNumber, message, XPathConstants.NODE);
					// Takes the two characters at positions 2 and 3 of the reference code. Only
					// when they read "PL" does IE801 go on to the item check; otherwise the rule
					// returns with no result.
					var movementReferenceNumberCountry = movementReferenceNumberInfo.GetTextContent().Substring(2, 2);
					if (!movementReferenceNumberCountry.Equals("PL"))
						return;

					bodyEadEsadPath = IE801Paths.BodyEadEsad;
					movementRpath = IE801Paths.DateOfDispatch;
					break;
				case MessageType.PL814:
					bodyEadEsadPath = PL814Paths.BodyEad;
					movementRpath = PL814Paths.DateOfDispatch;
					break;
				case MessageType.PL815:
					bodyEadEsadPath = PL815Paths.BodyEadEsad;
					movementRpath = PL815Paths.DateOfDispatch;
					break;
			}

			// For all three types the dispatch date is read from the message and passed, parsed,
			// with the body list to the shared item check.
			var dateOfDispatch = df.Parse((string)xPath.Evaluate(movementRpath, message, XPathConstants.STRING));
			var nodeList = (NodeList)xPath.Evaluate(bodyEadEsadPath, message, XPathConstants.NODESET);
			Rule_R211_ItemsCheck(xPath, dateOfDispatch, nodeList, bodyEadEsadPath);
		}

		internal void Rule_PL825_R211()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			// For PL825 the dispatch date comes from the movement data, not from the message. This
			// is why the related-data flag gates the rule.
			var dateOfDispatch = (new Date(Context.Movement.DateAndTimeOfDispatch));
			var nodeList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
			for (var i = 0; i < nodeList.GetLength(); i++)
			{
				var node = nodeList.Item(i);
				var bodyEadList = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, node, XPathConstants.NODESET);
				// Each split group is checked on its own with a 1-based position in the path, e.g.
				// the first group as SplitDetailsEad[1]/BodyEad.
				Rule_R211_ItemsCheck(xPath, dateOfDispatch, bodyEadList, $"{ PL825Paths.SplitDetailsEad }[{ i + 1 }]/{ PL825Paths.BodyEad }");
			}
		}

		///<summary>
		///R215
		///Obowiązkowość wystąpienia informacji o zabezpieczeniu lub zwolnieniu z zabezpieczenia.
		///</summary>
		public void Rule_R215()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var guarantorTypeCodePath = string.Empty;
			var movementRpath = string.Empty;
			switch (messageType)
			{
				case MessageType.IE801:
					guarantorTypeCodePath = IE801Paths.GuarantorTypeCode;
					movementRpath = IE801Paths.BodyEadEsad;
					break;
				case MessageType.PL814:
					guarantorTypeCodePath = PL814Paths.MovementGuaranteeGuarantorTypeCode;
					movementRpath = PL814Paths.BodyEad;
					break;
				case MessageType.PL815:
					guarantorTypeCodePath = PL815Paths.MovementGuaranteeGuarantorTypeCode;
					movementRpath = PL815Paths.BodyEadEsad;
					break;
			}

			// The guarantor type code is read once at message level and handed to the helper with
			// every body item of the message.
			var guarantorTypeCode = (string)xPath.Evaluate(guarantorTypeCodePath, message, XPathConstants.STRING);
			var nodeList = (NodeList)xPath.Evaluate(movementRpath, message, XPathConstants.NODESET);
			Rule_R215_ItemCheck(xPath, guarantorTypeCode, nodeList, movementRpath);
		}

		///<summary>
		///R216
		///Zależność pomiędzy polem ,Warunki" a ,Zabezpieczenie".
		///</summary>
		internal void Rule_R216()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var guarantorTypeCodePath = string.Empty;
			var movementRpath = string.Empty;
			switch (messageType)
			{
				case MessageType.IE801:
					guarantorTypeCodePath = IE801Paths.GuarantorTypeCode;
					movementRpath = IE801Paths.TransportModeTransportModeCode;
					break;
				case MessageType.PL815:
					guarantorTypeCodePath = PL815Paths.MovementGuaranteeGuarantorTypeCode;
					movementRpath = PL815Paths.TransportModeTransportModeCode;
					break;
			}

			var guarantorTypeCode = (string)xPath.Evaluate(guarantorTypeCodePath, message, XPathConstants.STRING);
			// R216 works at message level: the helper gets the message, the transport mode path
			// and the guarantor code, not a body list.
			Rule_R216_ItemCheck(message, xPath, movementRpath, guarantorTypeCode);
		}

		///<summary>
		///R216
		///</summary>
		internal void Rule_IE813_R216()
		{
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			var guarantorTypeCodePath = IE813Paths.GuarantorTypeCode;
			var movementRpath = IE813Paths.TransportModeCode;
			var guarantorTypeCode = (string)xPath.Evaluate(guarantorTypeCodePath, message, XPathConstants.STRING);
			// When IE813 carries no guarantor code (empty or only whitespace), the code of the
			// related IE801 is used if a related message exists.
			if (string.IsNullOrWhiteSpace(guarantorTypeCode) && Context.RelatedMessage != null)
			{
				guarantorTypeCode = (string)xPath.Evaluate(IE801Paths.GuarantorTypeCode, Context.RelatedMessage, XPathConstants.STRING);
			}

			Rule_R216_ItemCheck(message, xPath, movementRpath, guarantorTypeCode);
		}

		///<summary>
		///R219
		///</summary>
		internal void Rule_R219()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var bodyEadEsadPath = string.Empty;
			switch (messageType)
			{
				case MessageType.IE801:
					bodyEadEsadPath = IE801Paths.BodyEadEsad;
					break;
				case MessageType.PL814:
					bodyEadEsadPath = PL814Paths.BodyEad;
					break;
				case MessageType.PL815:
					bodyEadEsadPath = PL815Paths.BodyEadEsad;
					break;
			}

			var nodeList = (NodeList)xPath.Evaluate(bodyEadEsadPath, message, XPathConstants.NODESET);
			Rule_R219_ItemsCheck(xPath, nodeList, bodyEadEsadPath);
		}

		///<summary>
		///R219
		///</summary>
		internal void Rule_PL825_R219()
		{
			// The PL825 variants of R219, R237 and R251 return unless related data is requested.
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			var splitDetailsEadList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
			for (int i = 0; i < splitDetailsEadList.GetLength(); i++)
			{
				var splitDetailEad = splitDetailsEadList.Item(i);
				var bodyEadEsadList = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitDetailEad, XPathConstants.NODESET);
				// Each group's bodies go to the same helper as R219. The reported path uses the
				// loop index i, which starts at 0.
				Rule_R219_ItemsCheck(xPath, bodyEadEsadList, $"{ PL825Paths.SplitDetailsEad }[{ i }]/{ PL825Paths.BodyEad }");

			}
		}

		///<summary>
		///R237
		///</summary>
		internal void Rule_R237()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var bodyEadEsadPath = string.Empty;
			switch (messageType)
			{
				case MessageType.IE801:
					bodyEadEsadPath = IE801Paths.BodyEadEsad;
					break;
				case MessageType.PL814:
					bodyEadEsadPath = PL814Paths.BodyEad;
					break;
				case MessageType.PL815:
					bodyEadEsadPath = PL815Paths.BodyEadEsad;
					break;
			}

			var nodeList = (NodeList)xPath.Evaluate(bodyEadEsadPath, message, XPathConstants.NODESET);
			Rule_R237_ItemsCheck(xPath, nodeList, bodyEadEsadPath);
		}

		///<summary>
		///R237 dla e-SAD, wariant 825
		///</summary>
		internal void Rule_PL825_R237()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			var splitDetailsEadList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
			for (var i = 0; i < splitDetailsEadList.GetLength(); i++)
			{
				var splitDetailEad = splitDetailsEadList.Item(i);
				var bodyEadList = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitDetailEad, XPathConstants.NODESET);
				// Each group's bodies are passed with a path built from index i, which starts at
				// 0, in the same way as the R219 variant.
				Rule_R237_ItemsCheck(xPath, bodyEadList, $"{ PL825Paths.SplitDetailsEad }[{ i }]/{ PL825Paths.BodyEad }");
			}
		}

		/// <summary>
		/// R251.
		/// </summary>
		internal void Rule_R251()
		{
			var message = Context.Message;
			var messageType = Context.MessageType;
			var xPath = taxPathFactory.NewXpath();
			var bodyEadEsadPath = string.Empty;
			switch (messageType)
			{
				case MessageType.IE801:
					bodyEadEsadPath = IE801Paths.BodyEadEsad;
					break;
				case MessageType.PL815:
					bodyEadEsadPath = PL815Paths.BodyEadEsad;
					break;
			}

			// R251 checks the items against the preparation date read from the message, parsed in
			// the same year-month-day form as R211.
			var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
			var df = new SimpleDateFormat("yyyy-MM-dd");
			var dod = df.Parse(dateOfPreparation);
			var nodeList = (NodeList)xPath.Evaluate(bodyEadEsadPath, message, XPathConstants.NODESET);
			Rule_R251_ItemsCheck(xPath, dod, nodeList, bodyEadEsadPath);
		}

		/// <summary>
		/// R251 dla e-SAD, wariant 825
		/// </summary>
		internal void Rule_PL825_R251()
		{
			if (!Context.ValidateWithRelatedMessageAndMovement)
				return;
			var message = Context.Message;
			var xPath = taxPathFactory.NewXpath();
			// The PL825 variant uses the movement's dispatch date in place of a preparation date
			// from the message, and runs the same item helper per group.
			var dod = (new Date(Context.Movement.DateAndTimeOfDispatch));
			var nodeList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
			for (var i = 0; i < nodeList.GetLength(); i++)
			{
				var node = nodeList.Item(i);
				var bodyEadList = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, node, XPathConstants.NODESET);
				Rule_R251_ItemsCheck(xPath, dod, bodyEadList, $"{ PL825Paths.SplitDetailsEad }[{ i }]/{ PL825Paths.BodyEad }");
			}
		}
	}
}
