/*
 * Semantic checks that compare values in an EMCS or Polish excise message against reference data
 * valid on the message's preparation date. Each rule reads the parsed message and its type from
 * Context and picks XPath locations for that type. Most rules parse the header DateOfPreparation
 * as year-month-day and pass it to refDataHelper lookups. Each failed check adds a SemanticError
 * to MessageWrapper instead of throwing, so errors from all rows and rules build up. Code-list
 * messages (PL733, DD733) go to the shared DictionaryRule helper, and PL818 rows get their product
 * codes from the PL818Movement in Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Exceptions;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// For each body record, requires BiofuelContentMeetsQualityRequirements to be present when
        /// the product reference data says it applies to the record's CN code on the preparation
        /// date, and absent otherwise. An unknown excise product code gives INEXISTENT_ENTITY and
        /// skips the presence check for that record.
        /// </summary>
        internal void RulePL_BiofuelContentMeetsQualityRequirements()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            // One evaluator is used both against the document root and against each body node, for
            // paths relative to that node.
            var polishConformancePath = taxPathFactory.newXpath();

            // fieldPath selects the repeated body records and xPathBase the header date; both stay
            // empty for message types not named below.
            string fieldPath = "";
            string xPathBase = "";

            // Filled only for PL818, whose supplement records hold a reference to a movement
            // product instead of the product codes themselves.
            List<MovementProduct> productsList = null;

            if (messageType.Equals(MessageType.PL815))
            {
                fieldPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                xPathBase = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                fieldPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                xPathBase = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                fieldPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                xPathBase = "/PL825/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                fieldPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                xPathBase = "/PL818/Header/DateOfPreparation";

                // PL818 rows carry no product codes, so the movement in Context must be a
                // PL818Movement; null or any other type throws ArgumentNullException and ends the
                // rule before any row is checked.
                var movement = this.Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                productsList = (movement as PL818Movement).Products;
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                fieldPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                xPathBase = "/DD815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                fieldPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                xPathBase = "/DD815B/Header/DateOfPreparation";
            }

            // The records come back in document order, and the zero-based loop index over them is
            // reused in the error locations.
            var nodesList = (NodeList)polishConformancePath.evaluate(fieldPath, doc, XPathConstants.NODESET);
            var dateOfPreparationString = (string)polishConformancePath.evaluate(xPathBase, doc, XPathConstants.STRING);
            var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
            // The parsed date selects which version of the product reference data applies, so a
            // code valid only after the preparation day is reported as unknown.
            var dateOfPreparation = dateFormatter.parse(dateOfPreparationString);

            for (int nodePosition = 0; nodePosition < nodesList.getLength(); nodePosition++)
            {
                var node = nodesList.item(nodePosition);

                string exciseProductCode;
                string cnCode;
                if (messageType.Equals(MessageType.PL818))
                {
                    var bodyRecordUniqueReference = (string)polishConformancePath.evaluate("BodyRecordUniqueReference", node, XPathConstants.STRING);
                    // Exact string match on the reference; if the movement holds duplicates, the
                    // first product listed wins.
                    var product = productsList.FirstOrDefault(p => p.BodyRecordUniqueReference == bodyRecordUniqueReference);
                    if (product == null)
                    {
                        this.PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);
                        // A record that matches no movement product is reported through the PL818
                        // helper, and the method returns, so later records are not checked on this
                        // call.
                        return;
                    }
                    cnCode = product.CnCode;
                    exciseProductCode = product.ExciseProductCode;
                }
                else
                {
                    exciseProductCode = (string)polishConformancePath.evaluate("ExciseProductCode", node, XPathConstants.STRING);
                    cnCode = (string)polishConformancePath.evaluate("CnCode", node, XPathConstants.STRING);
                }

                // getRefeProd resolves the excise product code as of the preparation date; null
                // means no product with that code exists then.
                var productReference = refDataHelper.getRefeProd(exciseProductCode, dateOfPreparation);
                if (productReference == null)
                {//error-returned variable is null
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_BiofuelContentMeetsQualityRequirements");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    // For PL818 the code came from the movement, not the message, so the location
                    // is just the element name, not a path into the document.
                    if (messageType.Equals(MessageType.PL818))
                        error.setValueLocation("ExciseProductCode");
                    else
                        error.setValueLocation(fieldPath + "[" + nodePosition + "]/ExciseProductCode");
                    error.Message = String.Format(ErrorMessage.InexistentProduct, exciseProductCode);
                    error.setFoundValue(exciseProductCode);
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    // The XPath boolean of a relative element path is true when the node has at
                    // least one such child, so this tests presence, not text; an element whose
                    // text reads false still yields true.
                    bool isBiofuelContentMeetsQualityRequirements = (bool)polishConformancePath.evaluate("BiofuelContentMeetsQualityRequirements", node, XPathConstants.BOOLEAN);
                    // Applicability 0 forbids the element (NOT_SUPPORTED_HERE if present), and any
                    // other value requires it (MISSING if absent). Example: applicability 1 and no
                    // element in the third record gives location fieldPath +
                    // "[2]/BiofuelContentMeetsQualityRequirements".
                    if (productReference.getBiofuelContentMeetsQualityRequirementsApplic(cnCode).intValue() == 0)
                    {
                        if (isBiofuelContentMeetsQualityRequirements)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_BiofuelContentMeetsQualityRequirements");
                            error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            error.setValueLocation(fieldPath + "[" + nodePosition + "]/BiofuelContentMeetsQualityRequirements");
                            error.Message = String.Format(ErrorMessage.UnsupportedFieldForProduct, "Biokomponenty oraz paliwo spełnia normy jakościowe", exciseProductCode);
                            MessageWrapper.AddResult(error);
                        }
                    }
                    else
                    {
                        if (!isBiofuelContentMeetsQualityRequirements)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_BiofuelContentMeetsQualityRequirements");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            error.setValueLocation(fieldPath + "[" + nodePosition + "]/BiofuelContentMeetsQualityRequirements");
                            error.Message = String.Format(ErrorMessage.RequiredFieldForProduct, "Biokomponenty oraz paliwo spełnia normy jakościowe", exciseProductCode);
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for MaxRetailPrice, but applicability comes from the record's
        /// FiscalMarkUsedFlag text instead of the CN code. Only PL815, PL814, PL825 and PL818 get
        /// paths here, and unlike the biofuel rule these errors carry no Message text.
        /// </summary>
        internal void RulePL_MaxRetailPrice()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            var polishConformancePath = taxPathFactory.newXpath();

            string fieldPath = "";
            string xPathBase = "";

            List<MovementProduct> productsList = null;

            if (messageType.Equals(MessageType.PL815))
            {
                fieldPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                xPathBase = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                fieldPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                xPathBase = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                fieldPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                xPathBase = "/PL825/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                fieldPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                xPathBase = "/PL818/Header/DateOfPreparation";

                var movement = this.Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                // As in the biofuel rule, PL818 needs a PL818Movement in Context or the whole rule
                // throws before any row is checked.
                productsList = (movement as PL818Movement).Products;
            }

            var nodesList = (NodeList)polishConformancePath.evaluate(fieldPath, doc, XPathConstants.NODESET);

            var dateOfPreparationString = (string)polishConformancePath.evaluate(xPathBase, doc, XPathConstants.STRING);

            var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
            var dateOfPreparation = dateFormatter.parse(dateOfPreparationString);

            for (int nodePosition = 0; nodePosition < nodesList.getLength(); nodePosition++)
            {
                var node = nodesList.item(nodePosition);

                string exciseProductCode;
                if (messageType.Equals(MessageType.PL818))
                {
                    var bodyRecordUniqueReference = (string)polishConformancePath.evaluate("BodyRecordUniqueReference", node, XPathConstants.STRING);
                    var product = productsList.FirstOrDefault(p => p.BodyRecordUniqueReference == bodyRecordUniqueReference);
                    if (product == null)
                    {
                        this.PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);
                        // A PL818 record with an unmatched reference stops the rule, leaving the
                        // remaining records unchecked.
                        return;
                    }
                    exciseProductCode = product.ExciseProductCode;
                }
                else
                {
                    exciseProductCode = (string)polishConformancePath.evaluate("ExciseProductCode", node, XPathConstants.STRING);
                }
                // Read from the node for every message type, including PL818; an absent flag
                // yields an empty string, and that empty string is what getMaxRetailPriceApplic
                // receives.
                var fiscalMarkUsedFlag = (string)polishConformancePath.evaluate("FiscalMarkUsedFlag", node, XPathConstants.STRING);

                // A null result means the excise product code is unknown on the preparation date,
                // so the MaxRetailPrice check is skipped for this record.
                var productReference = refDataHelper.getRefeProd(exciseProductCode, dateOfPreparation);
                if (productReference == null)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_MaxRetailPrice");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    if (messageType.Equals(MessageType.PL818))
                        error.setValueLocation("ExciseProductCode");
                    else
                        error.setValueLocation(fieldPath + "[" + nodePosition + "]/ExciseProductCode");
                    // This rule sets only the code, location and found value on an unknown-product
                    // error, with no message text.
                    error.setFoundValue(exciseProductCode);
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    // True whenever a MaxRetailPrice child element exists, whatever its content.
                    bool maxRetailPrice = (bool)polishConformancePath.evaluate("MaxRetailPrice", node, XPathConstants.BOOLEAN);
                    // A result of 0 means MaxRetailPrice must be absent and any other value means
                    // it must be present. Example: flag text giving 0 with the element present in
                    // the first record reports NOT_SUPPORTED_HERE at fieldPath +
                    // "[0]/MaxRetailPrice".
                    if (productReference.getMaxRetailPriceApplic(fiscalMarkUsedFlag).intValue() == 0)
                    {
                        if (maxRetailPrice)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_MaxRetailPrice");
                            error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            error.setValueLocation(fieldPath + "[" + nodePosition + "]/MaxRetailPrice");
                            MessageWrapper.AddResult(error);
                        }
                    }
                    else
                    {
                        if (!maxRetailPrice)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_MaxRetailPrice");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            error.setValueLocation(fieldPath + "[" + nodePosition + "]/MaxRetailPrice");
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }
        /**
         * BC08: Value from 'Country' cl 
         */
        internal void RuleBC08()
        {

            var doc = Context.Message;
            var messageType = Context.MessageType;

            // Only PL733 code-list messages are checked; for any other message type the rule adds
            // nothing. Country entries go to DictionaryRule with the CountryCode field and the
            // COUNTRY_LIST dictionary.
            if (messageType.Equals(MessageType.PL733))
            {
                string[] PL733Path = { "Country" };
                DictionaryRule("/PL733/Body/ExternalListOfCodes/", PL733Path, "CountryCode", "BC08", DictionaryName.COUNTRY_LIST);
            }
        }

        /**
 * BC11: valid MemberStateCode for given period from Country 
 */
        internal void RuleBC11()
        {

            var doc = Context.Message;
            var messageType = Context.MessageType;
            var xPath = this.taxPathFactory.newXpath();
            string xPathBase = "";
            string xPathTreeBase = "";
            // The descendant path matches a Header anywhere, and the STRING conversion takes the
            // first match in document order. The date is parsed before branching, so it is read
            // even for PL733, which never uses it.
            string dateOfPreparationPath = "//Header/DateOfPreparation";
            string dateOfPrepstr = (string)xPath.evaluate(dateOfPreparationPath, doc, XPathConstants.STRING);
            var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
            Date dateOfPrep = dateFormatter.parse(dateOfPrepstr);
            // In IE701 the member state request element is optional and is validated only when
            // present.
            if (messageType.Equals(MessageType.IE701))
            {
                xPathBase = "/IE701/Body/CommonRequest/EadListRequest/MemberStateCode";
                var node = (Node)xPath.evaluate(xPathBase, doc, XPathConstants.NODE);
                if (node != null)
                {
                    string mStateCode = node.getTextContent();
                    bool iscodeEDD = refDataHelper.isMemberStateValid(mStateCode, dateOfPrep);
                    if (!iscodeEDD)
                    {
                        var error = new SemanticError();
                        error.setRuleName("BC11");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setValueLocation(xPathBase);
                        error.setFoundValue(mStateCode);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
            else if (messageType.Equals(MessageType.PL733))
            {
                string[] PL733Path = { "MemberState" };
                DictionaryRule("/PL733/Body/ExternalListOfCodes/", PL733Path, "MemberStateCode", "BC11", DictionaryName.MEMBER_STATES);
            }
            else 
            {

                // For these types the code sits inside an optional ComplementConsigneeTrader, and
                // xPathTreeBase holds that parent so its existence can be tested first.
                if (messageType.Equals(MessageType.IE801))
                {
                    xPathBase = "/IE801/Body/EADContainer/ComplementConsigneeTrader/MemberStateCode";
                    xPathTreeBase = "/IE801/Body/EADContainer/ComplementConsigneeTrader";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    xPathBase = "/PL815/Body/SubmittedDraftOfEAD/ComplementConsigneeTrader/MemberStateCode";
                    xPathTreeBase = "/PL815/Body/SubmittedDraftOfEAD/ComplementConsigneeTrader";
                }
                else if (messageType.Equals(MessageType.PL814))
                {
                    xPathBase = "/PL814/Body/SubmittedDraftOfDelivery/ComplementConsigneeTrader/MemberStateCode";
                    xPathTreeBase = "/PL814/Body/SubmittedDraftOfDelivery/ComplementConsigneeTrader";
                }
                else if (messageType.Equals(MessageType.PL825))
                {
                    xPathBase = "/PL825/Body/SubmittedDraftOfSplittingOperation/MsaOfSplitting/MemberStateCode";
                    //Mandatory for PL825 v2
                    var node = (Node)xPath.evaluate(xPathBase, doc, XPathConstants.NODE);
                    if (node != null)
                    {
                        string mStateCode = node.getTextContent();
                        bool iscodeEDD = refDataHelper.isMemberStateValid(mStateCode, dateOfPrep);
                        if (!iscodeEDD)
                        {
                            var error = new SemanticError();
                            error.setRuleName("BC11");
                            error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            error.setValueLocation(xPathBase);
                            error.setFoundValue(mStateCode);
                            MessageWrapper.AddResult(error);
                        }
                    }
                    return;
                }

                // The boolean is true when the complement element exists. If it exists without a
                // MemberStateCode, the STRING read gives an empty string, and that empty string is
                // what gets validated.
                bool isComplement = (bool)xPath.evaluate(xPathTreeBase, doc, XPathConstants.BOOLEAN);
                if (isComplement)
                {
                    string mStateCode = (string)xPath.evaluate(xPathBase, doc, XPathConstants.STRING);
                    bool iscodeEDD = refDataHelper.isMemberStateValid(mStateCode, dateOfPrep);
                    if (!iscodeEDD)
                    {
                        var error = new SemanticError();
                        error.setRuleName("BC11");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setValueLocation(xPathBase);
                        error.setFoundValue(mStateCode);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /**
         * BC12: valid Language Code for given period from EMCS Language List 
         */
        internal void RuleBC12()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            var xPath = taxPathFactory.newXpath();
            // Selects every language attribute in the message, whatever the message type, so all
            // language-tagged texts are checked against one date.
            string xPathBase = "//@language";
            string dateOfPrepPath = "//Header/DateOfPreparation";
            string dateOfPrepstr = (string)xPath.evaluate(dateOfPrepPath, doc, XPathConstants.STRING);
            var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
            Date dateOfPrep = dateFormatter.parse(dateOfPrepstr);

            NodeList nodesList = (NodeList)xPath.evaluate(xPathBase, doc, XPathConstants.NODESET);
            for (int position = 0; position < nodesList.getLength(); position++)
            {
                Node node = nodesList.item(position);
                var languageCode = node.getTextContent();
                bool isLanguageValid = refDataHelper.isLanguageCodeValid(languageCode, dateOfPrep);
                if (!isLanguageValid)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("BC12");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // The location is the attribute path with the zero-based index; the third
                    // language attribute found is reported as "//@language[2]".
                    error.setValueLocation(xPathBase + "[" + position + "]");
                    error.setFoundValue(languageCode);
                    error.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Język elementu");
                    MessageWrapper.AddResult(error);
                }
            }
        }
        /**
         * BC17: valid KindOfPackages for given peroild from BATCH 
         */
        internal void RuleBC17()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            String xPathBase = "";
            // Code-list messages go to DictionaryRule; other types have their package codes read
            // from the message.
            if (messageType.Equals(MessageType.PL733))
            {
                string[] PL733Path = { "PackagingCode" };
                DictionaryRule("/PL733/Body/ExternalListOfCodes/", PL733Path, "KindOfPackages", "BC17", DictionaryName.PACKAGING_CODES);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                string[] DD733Path = { "PackagingCode" };
                DictionaryRule("/DD733/Body/ExternalListOfCodes/", DD733Path, "KindOfPackages", "BC17", DictionaryName.PACKAGING_CODES);
            }
            else
            {
                if (messageType.Equals(MessageType.IE801))
                {
                    xPathBase = "/IE801/Body/EADContainer/BodyEad/Package/KindOfPackages";
                }
                else if (messageType.Equals(MessageType.PL814))
                {
                    xPathBase = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad/Package/KindOfPackages";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    xPathBase = "/PL815/Body/SubmittedDraftOfEAD/BodyEad/Package/KindOfPackages";
                }
                else if (messageType.Equals(MessageType.PL825))
                {
                    xPathBase = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/Package/KindOfPackages";
                }
                else if (messageType.Equals(MessageType.DD815))
                {
                    xPathBase = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD/Package/KindOfPackages";
                }
                else if (messageType.Equals(MessageType.DD815B))
                {
                    xPathBase = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/Package/KindOfPackages"; ;
                }

                // The path runs through every body record and package, so all KindOfPackages
                // values come back as one flat list. Example: two records with two packages each
                // put the second record's second package at index 3.
                var xPath = taxPathFactory.newXpath();
                NodeList nodesList = (NodeList)xPath.evaluate(xPathBase, doc, XPathConstants.NODESET);
                string dateOfPreparationPath = "//Header/DateOfPreparation";
                string dateOfPrepstr = (string)xPath.evaluate(dateOfPreparationPath, doc, XPathConstants.STRING);
                var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
                // Parsed only on this branch, so code-list messages never read the header date
                // here.
                Date dateOfPrep = dateFormatter.parse(dateOfPrepstr);
                for (int position = 0; position < nodesList.getLength(); position++)
                {
                    Node node = nodesList.item(position);
                    var packageCode = node.getTextContent();
                    bool isPackageValid = refDataHelper.isKindOfPackageValid(packageCode, dateOfPrep);
                    if (!isPackageValid)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("BC17");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setValueLocation(xPathBase + "[" + position + "]");
                        error.setFoundValue(packageCode);
                        error.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Kod rodzaju opakowań");
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /**
     * BC22: valid reason for rejection of e-AD for given period from AlertOrRejectionOfEadReason 
     */
        internal void RuleBC22()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            var xPath = taxPathFactory.newXpath();
            var xPathBase = "";
            string xPathTreeBase = "AlertOrRejectionOfEadReasonCode";
            string reasonCode = "";

            // Only IE819 sets a path; reason codes come from every AlertOrRejectionOfEadReason
            // entry.
            if (messageType == MessageType.IE819)
                xPathBase = "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejectionOfEadReason";

            NodeList nodesList = (NodeList)xPath.evaluate(xPathBase, doc, XPathConstants.NODESET);
            // An empty node list skips the loop anyway; this check also avoids parsing the header
            // date when evaluation returns null.
            if (nodesList != null)
            {
                string dateOfPreparationPath = "//Header/DateOfPreparation";
                string dateOfPrepstr = (string)xPath.evaluate(dateOfPreparationPath, doc, XPathConstants.STRING);
                var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
                Date dateOfPrep = dateFormatter.parse(dateOfPrepstr);

                bool iscodeEDD;
                for (int position = 0; position < nodesList.getLength(); position++)
                {
                    Node node = nodesList.item(position);
                    // Read relative to each reason node; a reason without a code yields an empty
                    // string, which is then validated.
                    reasonCode = (string)xPath.evaluate(xPathTreeBase, node, XPathConstants.STRING);
                    iscodeEDD = refDataHelper.isAlertOrRejectionOfEadReasonValid(reasonCode, dateOfPrep);
                    if (!iscodeEDD)
                    {
                        var error = new SemanticError();
                        error.setRuleName("BC22");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // Example: an invalid code in the second reason is reported at xPathBase +
                        // "[1]/AlertOrRejectionOfEadReasonCode".
                        error.setValueLocation(xPathBase + "[" + position + "]/" + xPathTreeBase);
                        error.setFoundValue(reasonCode);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /**
         * BC35: valid TransportUnitCode for given period from TransportUnit 
         */
        internal void RuleBC35()
        {
            var doc = Context.Message;
            var messageType = Context.MessageType;

            var xPath = taxPathFactory.newXpath();
            String xPathBase = "";

            // Code-list messages use the dictionary helper; movement-type messages have each
            // TransportDetails entry checked against refDataHelper.
            if (messageType.Equals(MessageType.PL733))
            {
                String[] PL733Path = { "TransportUnit" };
                DictionaryRule("/PL733/Body/ExternalListOfCodes/", PL733Path, "TransportUnitCode", "BC35", DictionaryName.TRANSPORT_UNIT);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                String[] DD733Path = { "TransportUnit" };
                DictionaryRule("/DD733/Body/ExternalListOfCodes/", DD733Path, "TransportUnitCode", "BC35", DictionaryName.TRANSPORT_UNIT);
            }
            else
            {
                if (messageType.Equals(MessageType.IE801))
                {
                    xPathBase = "/IE801/Body/EADContainer/TransportDetails";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    xPathBase = "/PL815/Body/SubmittedDraftOfEAD/TransportDetails";
                }
                else if (messageType.Equals(MessageType.PL814))
                {
                    xPathBase = "/PL814/Body/SubmittedDraftOfDelivery/TransportDetails";
                }
                else if (messageType.Equals(MessageType.IE813))
                {
                    xPathBase = "/IE813/Body/ChangeOfDestination/TransportDetails";
                }
                else if (messageType.Equals(MessageType.PL812))
                {
                    xPathBase = "/PL812/Body/TranshipmentOfProducts/TransportDetails";
                }
                else if (messageType.Equals(MessageType.PL825))
                {
                    // For PL825 the descendant path matches TransportDetails at any depth, not one
                    // fixed branch.
                    xPathBase = "//TransportDetails";
                }
                else if (messageType.Equals(MessageType.DD813))
                {
                    xPathBase = "/DD813/Body/ChangeOfDestination/TransportDetails";
                }
                else if (messageType.Equals(MessageType.DD815))
                {
                    xPathBase = "/DD815/Body/SubmittedDraftOfEDD/TransportDetails";
                }
                else if (messageType.Equals(MessageType.DD815B))
                {
                    xPathBase = "/DD815B/Body/SubmittedDraftOfEDD/TransportDetails";
                }
                // The existence test comes first, so messages without transport details skip both
                // the date parsing and the loop.
                bool isTransportDetails = (bool)xPath.evaluate(xPathBase, doc, XPathConstants.BOOLEAN);
                if (isTransportDetails)
                {
                    string dateOfPreparationPath = "//Header/DateOfPreparation";
                    string dateOfPrepstr = (string)xPath.evaluate(dateOfPreparationPath, doc, XPathConstants.STRING);
                    var dateFormatter = new SimpleDateFormat("yyyy-MM-dd");
                    Date dateOfPrep = dateFormatter.parse(dateOfPrepstr);

                    NodeList nodesList = (NodeList)xPath.evaluate(xPathBase, doc, XPathConstants.NODESET);
                    for (int position = 0; position < nodesList.getLength(); position++)
                    {
                        Node node = nodesList.item(position);
                        // Read relative to each TransportDetails node; a missing code becomes an
                        // empty string and is passed to isTransportUnitValid as-is.
                        var TransportUnitCode = (string)xPath.evaluate("TransportUnitCode", node, XPathConstants.STRING);
                        bool isTransportUnitValid = refDataHelper.isTransportUnitValid(TransportUnitCode, dateOfPrep);
                        if (!isTransportUnitValid)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("BC35");
                            error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            // The index counts all matched TransportDetails across the message
                            // from zero; the second entry is reported as xPathBase +
                            // "[1]/TransportUnitCode".
                            error.setValueLocation(xPathBase + "[" + position + "]/TransportUnitCode");
                            error.setFoundValue(TransportUnitCode);
                            error.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Kod jednostki transportowej");
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }
    }
}
