/*
 * Checks excise movement messages for internal consistency, one rule at a time, and records each
 * breach as a SemanticError through MessageWrapper.AddResult. Each rule reads Context.Message with
 * a new XPath from taxPathFactory and picks the element paths that match Context.MessageType. It
 * then either decides on the spot or passes what it read to an item-check helper such as
 * Rule_C013_ItemCheck or Rule_C048_ItemsCheck. Rules over repeated parts of a message loop over a
 * node list and build an indexed error path of the form list[index]/element, so an error points at
 * one entry. The IE821 rules pair XML items with the IE821ValidationContext movements by position,
 * and the PL825 rules run the shared checks once per split detail.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// IE821 C012 DispatchTypeCode
        /// </summary>
        internal void Rule_IE821_C012()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();
            IE821ValidationContext context = (IE821ValidationContext)Context;
            // Each matched list item is paired with context.Movements at the same index, so
            // Movements must hold at least as many entries as this node list, in the same order as
            // the XML items.
            NodeList nl = (NodeList)X.Evaluate(XPaths.IE821Paths.EadEsadListItem, W, XPathConstants.NODESET);
            for (Int32 i = 0; i < nl.GetLength(); i++)
            {
                // The type code comes from the validation context, not from the XML item. Only the
                // two presence flags below are read from the item node itself.
                String M = context.Movements[i].OriginTypeCode;
                Node item = nl.Item(i);
                // BOOLEAN evaluation against the item node is true when the relative path selects
                // at least one node under that item. These flags therefore record presence only,
                // not content.
                Boolean PD_TL = (Boolean)X.Evaluate(XPaths.IE821Paths.PlaceOfDispatchTrader, item, XPathConstants.BOOLEAN);
                Boolean PD_CO = (Boolean)X.Evaluate(XPaths.IE821Paths.DispatchImportOffice, item, XPathConstants.BOOLEAN);
                // The error paths are built as list path, index, element path. For i = 2 the
                // pattern gives the list path followed by [2]/ and the trader path. The arguments
                // are ordered code, trader flag, trader path, office flag, office path.
                Rule_C012_ItemCheck(M, PD_TL, String.Format("{0}[{1}]/{2}", XPaths.IE821Paths.EadEsadListItem, i, XPaths.IE821Paths.PlaceOfDispatchTrader), PD_CO, String.Format("{0}[{1}]/{2}", XPaths.IE821Paths.EadEsadListItem, i, XPaths.IE821Paths.DispatchImportOffice));
            }
        }

        /// <summary>
        /// IE801 C013 DestinationTypeCode
        /// </summary>
        internal void Rule_IE801_C013()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();
            // The whole document is evaluated once here rather than per item, so the paths handed
            // to the helper carry no index.
            String M = (String)X.Evaluate(XPaths.IE801Paths.DestinationTypeCode, W, XPathConstants.STRING);
            Boolean DP_CO = (Boolean)X.Evaluate(XPaths.IE801Paths.DeliveryPlaceCustomsOffice, W, XPathConstants.BOOLEAN);
            Boolean DP_TL = (Boolean)X.Evaluate(XPaths.IE801Paths.DeliveryPlaceTrader, W, XPathConstants.BOOLEAN);
            // Office flag and path come before trader flag and path. The IE821 variant uses the
            // same argument order, even though it evaluates the two flags the other way round.
            Rule_C013_ItemCheck(M, DP_CO, XPaths.IE801Paths.DeliveryPlaceCustomsOffice, DP_TL, XPaths.IE801Paths.DeliveryPlaceTrader);
        }

        /// <summary>
        /// IE821 C013 DestinationTypeCode
        /// </summary>
        internal void Rule_IE821_C013()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();
            IE821ValidationContext context = (IE821ValidationContext)Context;
            // Items are matched by position with context.Movements, so both must have the same
            // order and the movements must cover every item.
            NodeList nl = (NodeList)X.Evaluate(XPaths.IE821Paths.EadEsadListItem, W, XPathConstants.NODESET);
            for (Int32 i = 0; i < nl.GetLength(); i++)
            {
                // The destination type code is taken from the movement at index i, not from the
                // XML item.
                String M = context.Movements[i].DestinationTypeCode;
                Node item = nl.Item(i);
                Boolean DP_TL = (Boolean)X.Evaluate(XPaths.IE821Paths.DeliveryPlaceTrader, item, XPathConstants.BOOLEAN);
                Boolean DP_CO = (Boolean)X.Evaluate(XPaths.IE821Paths.DeliveryPlaceCustomsOffice, item, XPathConstants.BOOLEAN);
                // The customs office pair is passed before the trader pair, as in the IE801
                // variant, with both paths indexed by i.
                Rule_C013_ItemCheck(M, DP_CO, String.Format("{0}[{1}]/{2}", XPaths.IE821Paths.EadEsadListItem, i, XPaths.IE821Paths.DeliveryPlaceCustomsOffice), DP_TL, String.Format("{0}[{1}]/{2}", XPaths.IE821Paths.EadEsadListItem, i, XPaths.IE821Paths.DeliveryPlaceTrader));
            }
        }

        /// <summary>
        /// Guarantor presence / handling code match
        /// </summary>
        public void Rule_C017()
        {
            // Each supported message type supplies its own guarantee path, type code path, trader
            // path and the key for the error text. For a type not listed, all four stay as empty
            // strings.
            XmlDocument W = Context.Message;
            MessageType type = Context.MessageType;
            XPath X = taxPathFactory.NewXpath();

            var movementGuaranteePath = String.Empty;
            var guarantorTypeCodePath = String.Empty;
            var guarantorTraderPath = String.Empty;
            var errorMessageAttribute = String.Empty;

            switch (type)
            {
                case MessageType.IE801:
                    {
                        movementGuaranteePath = XPaths.IE801Paths.MovementGuarantee;
                        guarantorTypeCodePath = XPaths.IE801Paths.GuarantorTypeCode;
                        guarantorTraderPath = XPaths.IE801Paths.GuarantorTrader;
                        errorMessageAttribute = "IE801_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                        break;
                    }

                case MessageType.IE813:
                    {
                        movementGuaranteePath = XPaths.IE813Paths.MovementGuarantee;
                        guarantorTypeCodePath = XPaths.IE813Paths.GuarantorTypeCode;
                        guarantorTraderPath = XPaths.IE813Paths.GuarantorTrader;
                        errorMessageAttribute = "IE813_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                        break;
                    }
                case MessageType.PL814:
                    {
                        movementGuaranteePath = XPaths.PL814Paths.MovementGuarantee;
                        guarantorTypeCodePath = XPaths.PL814Paths.MovementGuaranteeGuarantorTypeCode;
                        guarantorTraderPath = XPaths.PL814Paths.MovementGuaranteeGuarantorTrader;
                        errorMessageAttribute = "PL814_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                        break;
                    }
                case MessageType.PL815:
                    {
                        movementGuaranteePath = XPaths.PL815Paths.MovementGuarantee;
                        guarantorTypeCodePath = XPaths.PL815Paths.MovementGuaranteeGuarantorTypeCode;
                        guarantorTraderPath = XPaths.PL815Paths.MovementGuaranteeGuarantorTrader;
                        errorMessageAttribute = "PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                        break;
                    }
            }

            // Without a movement guarantee there is nothing to compare, so the rule ends before
            // the type code is read.
            var isMovementGuarantee = (bool)X.Evaluate(movementGuaranteePath, W, XPathConstants.BOOLEAN);

            if (!isMovementGuarantee)
            {
                return;
            }

            // The NODE result is dereferenced directly, so the code relies on a guarantor type
            // code node being present whenever a guarantee is.
            var guarantorCode = ((Node)X.Evaluate(guarantorTypeCodePath, W, XPathConstants.NODE)).GetTextContent();

            // The number of guarantor trader nodes is the value that each code group below is
            // compared against.
            var guarantorsNumber = ((NodeList)X.Evaluate(guarantorTraderPath, W, XPathConstants.NODESET)).GetLength();

            // The expected trader count equals how many of the digits 2 and 3 appear in the code.
            // '1', '4', '5' and '14' have neither and need 0, '124' has one and needs 1, and
            // '1234' has both and needs 2. Codes not listed here add no error.
            switch (guarantorCode)
            {
                case "1":
                case "4":
                case "5":
                case "14":
                    // Example: code '14' with one trader gives FoundValue '1' and ExpectedValue
                    // '0', both reported at the trader path.
                    if (guarantorsNumber != 0)
                    {
                        var error = new SemanticError();
                        error.RuleName = "C017";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        error.Path = guarantorTraderPath;
                        error.FoundValue = string.Format("{0}", guarantorsNumber);
                        error.ExpectedValue = "0";
                        // The message text is looked up through WebMessage with the type-specific
                        // key, the expected count, the found count and the path.
                        var messageTrans = String.Format(
                        new WebMessage().GetWebMessage(
                            errorMessageAttribute,
                            error.ExpectedValue,
                            error.FoundValue,
                            error.Path));
                        error.Message = messageTrans;
                        MessageWrapper.AddResult(error);
                    }
                    break;
                case "2":
                case "3":
                case "12":
                case "13":
                case "24":
                case "34":
                case "124":
                case "134":
                    // Same error shape as the group above, but exactly one trader is required.
                    // Both zero and two traders fail.
                    if (guarantorsNumber != 1)
                    {
                        var error = new SemanticError();
                        error.RuleName = "C017";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        error.Path = guarantorTraderPath;
                        error.FoundValue = string.Format("{0}", guarantorsNumber);
                        error.ExpectedValue = "1";
                        var messageTrans = String.Format(
                        new WebMessage().GetWebMessage(
                            errorMessageAttribute,
                            error.ExpectedValue,
                            error.FoundValue,
                            error.Path));
                        error.Message = messageTrans;
                        MessageWrapper.AddResult(error);
                    }
                    break;
                case "23":
                case "123":
                case "234":
                case "1234":
                    // Codes containing both 2 and 3 need exactly two traders. For example, '123'
                    // with one trader gives FoundValue '1' and ExpectedValue '2'.
                    if (guarantorsNumber != 2)
                    {
                        var error = new SemanticError();
                        error.RuleName = "C017";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        error.Path = guarantorTraderPath;
                        error.FoundValue = string.Format("{0}", guarantorsNumber);
                        error.ExpectedValue = "2";
                        var messageTrans = String.Format(
                        new WebMessage().GetWebMessage(
                            errorMessageAttribute,
                            error.ExpectedValue,
                            error.FoundValue,
                            error.Path));
                        error.Message = messageTrans;
                        MessageWrapper.AddResult(error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Alert or Rejection OF Ead/Esad Reason is mandatory, if Ead/Esad Rejected Flag IS '1'
        /// </summary>
        internal void Rule_IE819_C032()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();

            // STRING evaluation gives an empty string when the flag is absent, so a missing flag
            // never equals '1' and raises no error.
            var eadEsadRejectedFlag = (String)X.Evaluate(XPaths.IE819Paths.EadEsadRejectedFlag, W, XPathConstants.STRING);
            // The negation turns the presence test into 'reason missing', which is the only case
            // this rule reports.
            var alertOrRejectionOfEadEsadReasonNotPresent = !(Boolean)X.Evaluate(XPaths.IE819Paths.AlertOrRejectionOfEadEsadReason, W, XPathConstants.BOOLEAN);

            // Equals is an exact comparison, so only the text '1' counts as rejected. A value such
            // as ' 1' or '01' does not.
            if (eadEsadRejectedFlag.Equals("1") && alertOrRejectionOfEadEsadReasonNotPresent)
            {
                var error = new SemanticError();
                error.RuleName = "C032";
                error.SemanticErrorCode = SemanticErrorCode.MISSING;
                error.Path = XPaths.IE819Paths.AlertOrRejectionOfEadEsadReason;
                // No message text, found value or expected value is set. The rule name, MISSING
                // code and path are all the error carries.
                MessageWrapper.AddResult(error);
            }
        }
        //if Request type value is 2 the
        //element Request/RequestMessageName/
        //is mandatory – for all other
        //values the element
        //cannot be present
        internal void Rule_IE701_C044()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();

            // RequestType is taken as a node and its text is read directly, so this rule depends
            // on the RequestType element being present.
            String RequestType = ((Node)X.Evaluate(XPaths.IE701Paths.RequestType, W, XPathConstants.NODE)).GetTextContent();

            // True when RequestMessageName exists at all, whatever its content.
            Boolean RequestMessageName = (Boolean) X.Evaluate(XPaths.IE701Paths.RequestMessageName, W, XPathConstants.BOOLEAN);
            // Only the exact text '2' requires RequestMessageName. Any other value, '02' included,
            // forbids it.
            if (RequestType.Equals("2"))
            {
                if (!RequestMessageName)
                {
                    // Absence when required is reported as MISSING.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C044";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = XPaths.IE701Paths.RequestMessageName;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (RequestMessageName)
                {
                    // Presence where not allowed is reported as NOT_SUPPORTED_HERE, at the same
                    // path as the MISSING case.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C044";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = XPaths.IE701Paths.RequestMessageName;
                    MessageWrapper.AddResult(error);
                }
            }
        }
        /// <summary>
        /// Third country of origin cannot be present unless the origin of the wine product is third country
        /// </summary>
        internal void Rule_C045()
        {
            // Only IE801 and PL815 select a body path here. For any other type, bodyEadEsadPath
            // stays empty.
            XmlDocument document = this.Context.Message;
            MessageType type = Context.MessageType;
            XPath X = taxPathFactory.NewXpath();

            String bodyEadEsadPath = String.Empty;

            switch (type)
            {
                case MessageType.IE801:
                    {
                        bodyEadEsadPath = XPaths.IE801Paths.BodyEadEsad;
                        break;
                    }
                case MessageType.PL815:
                    {
                        bodyEadEsadPath = XPaths.PL815Paths.BodyEadEsad;
                        break;
                    }
            }

            // Each EAD body is checked on its own, and errors carry its zero-based loop index.
            NodeList list = (NodeList)X.Evaluate(bodyEadEsadPath, document, XPathConstants.NODESET);
            for (int i = 0; i < list.GetLength(); i++)
            {
                Node item = list.Item(i);

                // Bodies without a wine product part are skipped entirely.
                var wineProduct = (bool)X.Evaluate(XPaths.CommonPaths.WineProduct, item, XPathConstants.BOOLEAN);
                if (wineProduct)
                {
                    // The category node is dereferenced directly, so a wine product part is
                    // expected to contain its category.
                    var wineProductCategory = ((Node)X.Evaluate(XPaths.CommonPaths.WineProductCategory, item, XPathConstants.NODE)).GetTextContent();
                    // Read as STRING, so an absent country comes back as an empty string.
                    // IsNullOrEmpty below treats that the same as missing.
                    var thirdCountryOfOrigin = (String)X.Evaluate(XPaths.CommonPaths.ThirdCountryOfOrigin, item, XPathConstants.STRING);

                    // Category '4' needs a third country, and any other category must not have
                    // one. Example: category '1' with a country value gives NOT_SUPPORTED_HERE,
                    // while category '4' without one gives MISSING.
                    if (wineProductCategory.Equals("4") && string.IsNullOrEmpty(thirdCountryOfOrigin))
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "C045";
                        error.SemanticErrorCode = SemanticErrorCode.MISSING;
                        // The error path names this body by index followed by the country element
                        // path.
                        error.Path = String.Format("{0}[{1}]/{2}", bodyEadEsadPath, i, XPaths.CommonPaths.ThirdCountryOfOrigin);
                        MessageWrapper.AddResult(error);
                    }
                    else if (!wineProductCategory.Equals("4") && !string.IsNullOrEmpty(thirdCountryOfOrigin))
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "C045";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        error.Path = String.Format("{0}[{1}]/{2}", bodyEadEsadPath, i, XPaths.CommonPaths.ThirdCountryOfOrigin);
                        MessageWrapper.AddResult(error);
                    }

                }
            }
        }

        /// <summary>
        /// DateOfPreparation must LE than OriginSpecificData/ExchangeRate/DateFrom
        /// </summary>
        internal void Rule_C047()
        {
            XmlDocument document = this.Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // IE801 and PL815 use their EAD/ESAD body path and PL814 uses its EAD body path. Other
            // types leave the path empty.
            String bodyeadPath = String.Empty;

            switch (type)
            {
                case MessageType.IE801:
                    {
                        bodyeadPath = XPaths.IE801Paths.BodyEadEsad;
                        break;
                    }
                case MessageType.PL814:
                    {
                        bodyeadPath = XPaths.PL814Paths.BodyEad;
                        break;
                    }
                case MessageType.PL815:
                    {
                        bodyeadPath = XPaths.PL815Paths.BodyEadEsad;
                        break;
                    }
            }

            // All bodies are collected once and handed to Rule_C047_ItemsCheck together with a
            // single preparation date.
            NodeList list = (NodeList)xPath.Evaluate(bodyeadPath, document, XPathConstants.NODESET);

            // The date of preparation is read once for the whole message from the common path, not
            // once per body.
            String dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            // The pattern yyyy-MM-dd expects a four-digit year, two-digit month and two-digit day
            // joined by hyphens.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            // The unindexed body path is passed on alongside the node list.
            Rule_C047_ItemsCheck(xPath, dateOfPreparation, list, bodyeadPath);
        }

        /// <summary>
        /// C047 for PL825
        /// </summary>
        internal void Rule_PL825_C047()
        {
            XmlDocument document = this.Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            // One preparation date, read from the document root, is used for every split.
            var dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            // For each body in EAD...
            var eadDataList = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            // Each split detail has its own body list, which is checked separately.
            for (int j = 0; j < eadDataList.GetLength(); j++)
            {
                var item = eadDataList.Item(j);
                var list = (NodeList)xPath.Evaluate(XPaths.PL825Paths.BodyEad, item, XPathConstants.NODESET);
                // The prefix includes the split index j, giving split path [j]/ body path. Bodies
                // in different splits can then be told apart.
                Rule_C047_ItemsCheck(xPath, dateOfPreparation, list, String.Format("{0}[{1}]/{2}", XPaths.PL825Paths.SplitDetailsEad, j, XPaths.PL825Paths.BodyEad));
            }
        }

        /// <summary>
        /// DispatchPlaceCustomesOffice and Correspondent ConsignorTrader/traderExciseNumber first two characters should be the same
        /// Consignee DispatchPlaceCustomesOffice and Correspondent ConsigneeTrader/traderExciseNumber first two characters counli be the same
        /// </summary>
        public void Rule_C048()
        {
            XmlDocument document = this.Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Tries the paths in the given order and returns the first non-blank member state code
            // that GetMemberStateCodeFromID derives. If no path yields one, it returns an empty
            // string.
            String GetMemberStateCode(IEnumerable<String> paths)
            {
                foreach (String path in paths)
                {
                    String id = (String)xPath.Evaluate(path, document, XPathConstants.STRING);

                    String memberStateCode = GetMemberStateCodeFromID(id);
                    if (!String.IsNullOrWhiteSpace(memberStateCode))
                    {
                        return memberStateCode;
                    }
                }

                return String.Empty;
            }

            String bodyPath = String.Empty;
            // Both lists start empty, so a type not in the switch gives no candidate IDs and both
            // member states come out empty.
            IEnumerable<String> dispatchIDs = Enumerable.Empty<string>();
            IEnumerable<String> consigneeIDs = Enumerable.Empty<string>();

            switch (type)
            {
                case MessageType.IE801:
                    {
                        bodyPath = XPaths.IE801Paths.BodyEadEsad;
                        // Dispatch side preference order is consignor excise number, then
                        // competent authority dispatch office, then dispatch import office. The
                        // first one that yields a code wins.
                        dispatchIDs = new String[] { XPaths.IE801Paths.ConsignorTraderTraderExciseNumber, XPaths.IE801Paths.CompetentAuthorityDispatchOfficeReferenceNumber, XPaths.IE801Paths.DispatchImportOfficeReferenceNumber };
                        // The consignee trader ID is preferred over the delivery place customs
                        // office reference number.
                        consigneeIDs = new String[] { XPaths.IE801Paths.ConsigneeTraderTraderid, XPaths.IE801Paths.DeliveryPlaceCustomsOfficeReferenceNumber };
                        break;
                    }

                case MessageType.PL814:
                    {
                        bodyPath = XPaths.PL814Paths.BodyEad;
                        dispatchIDs = new String[] { XPaths.PL814Paths.ConsignorTraderTraderExciseNumber, XPaths.PL814Paths.CompetentAuthorityDispatchOfficeReferenceNumber, XPaths.PL814Paths.DispatchImportOfficeReferenceNumber };
                        consigneeIDs = new String[] { XPaths.PL814Paths.ConsigneeTraderTraderid, XPaths.PL814Paths.DeliveryPlaceCustomsOfficeReferenceNumber };
                        break;
                    }

                case MessageType.PL815:
                    {
                        bodyPath = XPaths.PL815Paths.BodyEadEsad;
                        dispatchIDs = new String[] { XPaths.PL815Paths.ConsignorTraderTraderExciseNumber, XPaths.PL815Paths.CompetentAuthorityDispatchOfficeReferenceNumber, XPaths.PL815Paths.DispatchImportOfficeReferenceNumber };
                        consigneeIDs = new String[] { XPaths.PL815Paths.ConsigneeTraderTraderid, XPaths.PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber };
                        break;
                    }
            }

            NodeList list = (NodeList)xPath.Evaluate(bodyPath, document, XPathConstants.NODESET);

            // The preparation date is parsed with yyyy-MM-dd and shared by every body check.
            String dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            // Example: if the consignor excise number yields no code but the competent authority
            // dispatch office reference does, urnMemberState takes the office's code.
            String urnMemberState = GetMemberStateCode(dispatchIDs);
            String destinationMemberState = GetMemberStateCode(consigneeIDs);

            // Both member states are worked out once for the message and applied to every body in
            // the list.
            Rule_C048_ItemsCheck(xPath, dateOfPreparation, list, bodyPath, urnMemberState, destinationMemberState);
        }

        /// <summary>
        /// C048 for PL825
        /// </summary>
        internal void Rule_PL825_C048()
        {
            XmlDocument document = this.Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            var eadDataList = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);

            var dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            // A single preparation date from the common path serves all splits.
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            // The consignor member state comes from the stored movement, not from the PL825
            // message. It stays empty when Context or its Movement is null.
            var consignorMemberState = String.Empty;
            if (this.Context != null && this.Context.Movement != null)
            {
                consignorMemberState = GetMemberStateCodeFromID(this.Context.Movement.ConsignorExciseNumber);
            }

            // The consignor member state is shared by all splits. Each split has its own new
            // consignee, so the destination member state is recomputed per split.
            for (int j = 0; j < eadDataList.GetLength(); j++)
            {
                var item = eadDataList.Item(j);
                var bodiesList = (NodeList)xPath.Evaluate(XPaths.PL825Paths.BodyEad, item, XPathConstants.NODESET);

                // An absent new consignee ID evaluates to an empty string before it is passed to
                // GetMemberStateCodeFromID.
                var newConsigneeID = (String)xPath.Evaluate(XPaths.PL825Paths.NewConsigneeTraderTraderid, item, XPathConstants.STRING);
                var destinationMemberState = GetMemberStateCodeFromID(newConsigneeID);

                // The split index j goes into the error prefix, so body errors from different
                // splits stay distinct.
                Rule_C048_ItemsCheck(xPath, dateOfPreparation, bodiesList, String.Format("{0}[{1}]/{2}", XPaths.PL825Paths.SplitDetailsEad, j, XPaths.PL825Paths.BodyEad), consignorMemberState, destinationMemberState);
            }
        }

        /// <summary>
        /// C049
        /// </summary>
        internal void Rule_C049()
        {
            XmlDocument document = this.Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Body selection mirrors C047. IE801 and PL815 use the EAD/ESAD body path and PL814
            // uses the EAD body path.
            String bodyPath = String.Empty;

            switch (type)
            {
                case MessageType.IE801:
                    {
                        bodyPath = XPaths.IE801Paths.BodyEadEsad;
                        break;
                    }
                case MessageType.PL814:
                    {
                        bodyPath = XPaths.PL814Paths.BodyEad;
                        break;
                    }
                case MessageType.PL815:
                    {
                        bodyPath = XPaths.PL815Paths.BodyEadEsad;
                        break;
                    }
            }

            NodeList list = (NodeList)xPath.Evaluate(bodyPath, document, XPathConstants.NODESET);

            // The preparation date is read once from the common path and parsed with yyyy-MM-dd.
            String dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            // The whole body list and the unindexed body path go to Rule_C049_ItemsCheck in one
            // call.
            Rule_C049_ItemsCheck(xPath, dateOfPreparation, list, bodyPath);
        }

        /// <summary>
        /// C049 for PL825
        /// </summary>
        internal void Rule_PL825_C049()
        {
            XmlDocument document = this.Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            // The preparation date is parsed once before the loop and reused for every split.
            var dateOfPreparationText = (String)xPath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationText);

            var eadDataList = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            // Each split's bodies are checked separately, with a prefix carrying the split index
            // j.
            for (int j = 0; j < eadDataList.GetLength(); j++)
            {
                var item = eadDataList.Item(j);
                var list = (NodeList)xPath.Evaluate(XPaths.PL825Paths.BodyEad, item, XPathConstants.NODESET);
                Rule_C049_ItemsCheck(xPath, dateOfPreparation, list, String.Format(
                    "{0}[{1}]/{2}",
                    XPaths.PL825Paths.SplitDetailsEad,
                    j,
                    XPaths.PL825Paths.BodyEad));
            }
        }

        /// <summary>
        /// if RequestType value is 2 then the element ReferenceRequest
        /// is mandatory – for all other values the element cannot be present
        /// </summary>
        internal void Rule_C050()
        {
            XmlDocument W = Context.Message;
            XPath X = taxPathFactory.NewXpath();
            // RequestType is read as STRING here rather than as a node. A missing RequestType
            // gives an empty string and falls into the branch that forbids ReferenceRequest.
            String RequestType = (String)X.Evaluate(XPaths.IE701Paths.RequestType, W, XPathConstants.STRING);

            // True when ReferenceRequest exists at all, whatever its content.
            Boolean ReferenceRequest = (Boolean)X.Evaluate(XPaths.IE701Paths.ReferenceRequest, W, XPathConstants.BOOLEAN);

            // Only the exact text '2' requires ReferenceRequest. Example: request type '1' with
            // ReferenceRequest present yields NOT_SUPPORTED_HERE.
            if (RequestType.Equals("2"))
            {
                if (!ReferenceRequest)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C050";
                    // Absence when required is reported as MISSING, at the ReferenceRequest path.
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = XPaths.IE701Paths.ReferenceRequest;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (ReferenceRequest)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C050";
                    // Presence with any other request type is reported as NOT_SUPPORTED_HERE, at
                    // the same path.
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = XPaths.IE701Paths.ReferenceRequest;
                    MessageWrapper.AddResult(error);
                }
            }
        }
    }
}
