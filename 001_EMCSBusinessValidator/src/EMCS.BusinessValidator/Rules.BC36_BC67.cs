/*
 * Checks business rules BC36 to BC67, which test code values in an EMCS XML message against
 * reference dictionaries; each rule picks its branch from Context.MessageType. For the code-list
 * messages PL733 and DD733, and for IE837 and IE821 in some rules, a rule passes DictionaryRule a
 * base path, sub-element names, the code element, the rule name and one or more dictionaries. For
 * the other message types it builds an absolute XPath to the coded elements and reads a reference
 * date. It then asks refDataHelper whether each code is valid on that date and adds a
 * SemanticError with INCORRECT_CODE_VALUE to MessageWrapper for each code that fails. The rules
 * that call refDataHelper directly use Header/DateOfPreparation as that date, except BC37PL, which
 * uses the dispatch date.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.Dictionary;
using System;
using System.Xml;
using SimpleDateFormat = EMCS.BusinessValidator.Types.SimpleDateFormat;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Validates excise product codes. PL733 and DD733 go through DictionaryRule. The other
        /// listed message types have each product body's ExciseProductCode checked against the
        /// preparation date.
        /// </summary>
        internal void RuleBC36()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;

            XPath xPath = this.taxPathFactory.newXpath();

            String nodePath = "";

            if (messageType.Equals(MessageType.PL733))
            {

                // Three sub-element names under ExternalListOfCodes are passed together. Both the
                // EXCISE_PRODUCT and EXCISE_PRODUCT_FOR_GUARANTEE dictionaries are handed to
                // DictionaryRule.
                string[] excisePoductPath = new string[] { "ExciseProduct", "PolishExciseProduct", "PolishCorrespondenceCnCodeExciseProduct" };

                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", excisePoductPath, "ExciseProductCode", "BC36", DictionaryName.EXCISE_PRODUCT, DictionaryName.EXCISE_PRODUCT_FOR_GUARANTEE);


            }

            else if (messageType.Equals(MessageType.DD733))
            {
                string[] excisePoductPath = new string[] { "ExciseProduct", "PolishExciseProduct", "PolishCorrespondenceCnCodeExciseProduct" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", excisePoductPath, "ExciseProductCode", "BC36", DictionaryName.EXCISE_PRODUCT, DictionaryName.EXCISE_PRODUCT_FOR_GUARANTEE);

            }
            else
            {
                // przypadek w ktorym uzywamy daty powstania komunikatu jaka jest na przychodzacym komunikacie
                if (messageType.Equals(MessageType.IE801))
                {
                    // Each message type maps to the repeating body element that holds one product.
                    // ExciseProductCode is read relative to each element found here.
                    nodePath = "/IE801/Body/EADContainer/BodyEad";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    nodePath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                }
                else if (messageType.Equals(MessageType.PL814))
                {
                    nodePath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                }
                else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
                {
                    // IE818 and PL818 share this branch but use different body wrappers. The
                    // ternary picks the IE818 path, or else the PL818 guarantee variant.
                    nodePath = (messageType.Equals(MessageType.IE818)) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
                }
                else if (messageType.Equals(MessageType.IE871))
                {
                    nodePath = "/IE871/Body/ExplanationOnReasonForShortage/BodyAnalysis";
                }
                else if (messageType.Equals(MessageType.PL825))
                {
                    nodePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                }

                // The path starts with //, so it is not tied to the message's root element name.
                // The same date lookup therefore works for every message type in this branch.
                string dateOfPreparationPath = "//Header/DateOfPreparation";
                String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
                // The date is parsed once, before the loop, and used for every product code. The
                // header value must follow the yyyy-MM-dd pattern.
                Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

                // Each node in the set is one product body. A message with no matching bodies runs
                // zero iterations and reports nothing.
                NodeList items = (NodeList)xPath.evaluate(nodePath, message, XPathConstants.NODESET);
                for (int x = 0; x < items.getLength(); x++)
                {
                    EMCS.BusinessValidator.Types.Node item = items.item(x);
                    // The path is relative, so it reads ExciseProductCode from the current product
                    // node, not from the document root.
                    string exciseProductCode = (string)xPath.evaluate("ExciseProductCode", item, XPathConstants.STRING);

                    bool exciseProductCodeCheck = this.refDataHelper.isExciseProductCodeValid(exciseProductCode, date);

                    if (!exciseProductCodeCheck)
                    {
                        SemanticError se = new SemanticError();
                        se.setRuleName("BC36");
                        se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The index is the zero-based loop counter. For example, the third IE801
                        // body gives "/IE801/Body/EADContainer/BodyEad[2]/ExciseProductCode".
                        se.setValueLocation(nodePath + "[" + x + "]/ExciseProductCode");
                        se.setFoundValue(exciseProductCode);
                        // The loop does not stop after a failure, so each invalid product code in
                        // the message adds its own error.
                        MessageWrapper.AddResult(se);
                    }

                }
            }



        }

        /// <summary>
        /// Applies the BC36 excise product code check to DD815 and DD815B draft bodies (BodyEDD).
        /// Errors are still reported under the rule name BC36, with the same date source and
        /// location format.
        /// </summary>
        internal void RuleBC36ForDD()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;

            XPath xPath = this.taxPathFactory.newXpath();

            String nodePath = "";
            if (messageType.Equals(MessageType.DD815))
            {
                nodePath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                nodePath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
            }

            // The preparation date from the header is the reference date for every EDD body
            // checked below.
            string dateOfPreparationPath = "//Header/DateOfPreparation";
            String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
            Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

            NodeList items = (NodeList)xPath.evaluate(nodePath, message, XPathConstants.NODESET);
            for (int x = 0; x < items.getLength(); x++)
            {
                EMCS.BusinessValidator.Types.Node item = items.item(x);
                string exciseProductCode = (string)xPath.evaluate("ExciseProductCode", item, XPathConstants.STRING);

                bool exciseProductCodeCheck = this.refDataHelper.isExciseProductCodeValid(exciseProductCode, date);

                if (!exciseProductCodeCheck)
                {
                    SemanticError se = new SemanticError();
                    se.setRuleName("BC36");
                    se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // For example, a failure in the first DD815 body gives
                    // "/DD815/Body/SubmittedDraftOfEDD/BodyEDD[0]/ExciseProductCode".
                    se.setValueLocation(nodePath + "[" + x + "]/ExciseProductCode");
                    se.setFoundValue(exciseProductCode);
                    MessageWrapper.AddResult(se);
                }

            }



        }

        /// <summary>
        /// Checks CN codes only for the code-list messages PL733 and DD733. Any other message type
        /// leaves this rule without effect.
        /// </summary>
        internal void RuleBC37()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            string[] cnCodePath;

            if (messageType.Equals(MessageType.PL733))
            {
                 cnCodePath = new string[] { "CnCode" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", cnCodePath, "CnCode", "BC37", DictionaryName.CN_CODE);
            }


            else if (messageType.Equals(MessageType.DD733))
            {
                 cnCodePath = new string[] { "CnCode" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", cnCodePath, "CnCode", "BC37", DictionaryName.CN_CODE);

            }

        }

        /// <summary>
        /// Checks that each product's CnCode corresponds to its ExciseProductCode on the dispatch
        /// date, not on the preparation date. The rule covers PL815, PL814 and PL825.
        /// </summary>
        internal void RuleBC37PL()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String nodePath = "";
            String dateOfDispatchPath = "";
            String DateOfDispatch = "";
            // This is only an initial value. Each handled message type replaces it with its own
            // dispatch date before the loop.
            Date date = new Date();

            if (messageType.Equals(MessageType.PL815))
            {
                nodePath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfDispatchPath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/DateOfDispatch";
                DateOfDispatch = (string)xPath.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                // For PL815 the dispatch date comes from the EadDraft section of the same message
                // and is parsed as yyyy-MM-dd.
                date = new SimpleDateFormat("yyyy-MM-dd").parse(DateOfDispatch);
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                nodePath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfDispatchPath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/DateOfDispatch";
                DateOfDispatch = (string)xPath.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                date = new SimpleDateFormat("yyyy-MM-dd").parse(DateOfDispatch);
            }

            else if (messageType.Equals(MessageType.PL825))
            {
                // The PL825 dispatch date comes from the related movement, not from the message.
                // Without related-movement validation the rule returns early and reports nothing.
                if(!this.Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }
                nodePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                // The date is built directly from Movement.DateAndTimieOfDispatch, so no text
                // parsing happens on this branch.
                date = new Date(this.Context.Movement.DateAndTimieOfDispatch);
            }

            NodeList exciseProducts = (NodeList)xPath.evaluate(nodePath, message, XPathConstants.NODESET);
            for (int x = 0; x < exciseProducts.getLength(); x++)
            {
                EMCS.BusinessValidator.Types.Node exciseProduct = exciseProducts.item(x);
                string exciseProductCode = (string)xPath.evaluate("ExciseProductCode", exciseProduct, XPathConstants.STRING);
                // Both codes are read from the same product node because the reference check tests
                // them as a pair.
                string cnCode = (string)xPath.evaluate("CnCode", exciseProduct, XPathConstants.STRING);

                // Products with any of these six excise product codes skip the correspondence
                // check. For example, an item with ExciseProductCode N100 never produces a BC37PL
                // error, whatever its CnCode is.
                if(exciseProductCode.Equals("S500") || exciseProductCode.Equals("N100") ||  exciseProductCode.Equals("N200") ||  exciseProductCode.Equals("N300") || exciseProductCode.Equals("T001") || exciseProductCode.Equals("T002"))
                {
                    continue;
                }
                // The excise product code, the CN code and the chosen date go to refDataHelper as
                // one pair check.
                bool isValid = this.refDataHelper.isCorrespondencesCnCodeValid(exciseProductCode, cnCode, date);
                if (!isValid)
                {
                    SemanticError se = new SemanticError();
                    se.setRuleName("BC37PL");
                    se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // The error points at the CN code, and the found value is cnCode, even though
                    // the mismatch involves both codes.
                    se.setValueLocation(nodePath + "[" + x + "]/CnCode");
                    se.setFoundValue(cnCode);
                    MessageWrapper.AddResult(se);
                }

            }
        }

        /// <summary>
        /// Validates wine growing zone codes. PL733 goes through DictionaryRule, and IE801 and
        /// PL815 product bodies are checked against the preparation date.
        /// </summary>
        internal void RuleBC40()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String basePath = "";
            if (messageType.Equals(MessageType.PL733))
            {
                string[] @where = new string[] { "WineGrowingZone" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", @where, "WineGrowingZoneCode", "BC40", DictionaryName.WINE_GROWING_ZONE);
            }
            else
            {
                // przypadek w ktorym uzywamy daty powstania komunikatu jaka jest na przychodzacym komunikacie
                if (messageType.Equals(MessageType.IE801))
                {
                    basePath = "/IE801/Body/EADContainer/BodyEad";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    basePath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                }


                string dateOfPreparationPath = "//Header/DateOfPreparation";
                String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
                Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

                // Every product body is visited, but only wine products carry the checked code.
                NodeList items = (NodeList)xPath.evaluate(basePath, message, XPathConstants.NODESET);
                for (int x = 0; x < items.getLength(); x++)
                {
                    EMCS.BusinessValidator.Types.Node item = items.item(x);
                    // Because the element is fetched as a single node, a product without
                    // WineProduct/WineGrowingZoneCode gives null and is skipped without error.
                    EMCS.BusinessValidator.Types.Node wineProduct = (EMCS.BusinessValidator.Types.Node)xPath.evaluate("WineProduct/WineGrowingZoneCode", item, XPathConstants.NODE);

                    if (wineProduct != null)
                    {
                        // The code is the element's text content, which is then checked against
                        // the zone dictionary on the preparation date.
                        String wineGrowingZoneCode = wineProduct.getTextContent();

                        bool wineGrowingZoneCodeValid = this.refDataHelper.isWineGrowingZoneCodeValid(wineGrowingZoneCode, date);

                        if (!wineGrowingZoneCodeValid)
                        {
                            SemanticError se = new SemanticError();
                            se.setRuleName("BC40");
                            se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            // For example, the second IE801 body gives
                            // "/IE801/Body/EADContainer/BodyEad[1]/WineProduct/WineGrowingZoneCode".
                            se.setValueLocation(basePath + "[" + x + "]/WineProduct/WineGrowingZoneCode");
                            se.setFoundValue(wineGrowingZoneCode);
                            MessageWrapper.AddResult(se);
                        }


                    }

                }
            }



        }

        /// <summary>
        /// Validates wine operation codes. PL733 goes through DictionaryRule, and each
        /// WineOperation of every IE801 or PL815 product body is checked against the preparation
        /// date.
        /// </summary>
        internal void RuleBC41()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String nodePath = "";
            if (messageType.Equals(MessageType.PL733))
            {
                string[] @where = new string[] { "WineOperation" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", @where, "WineOperationCode", "BC41", DictionaryName.WINE_OPERATION);
            }
            else
            {
                // przypadek w ktorym uzywamy daty powstania komunikatu jaka jest na przychodzacym komunikacie
                if (messageType.Equals(MessageType.IE801))
                {
                    nodePath = "/IE801/Body/EADContainer/BodyEad";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    nodePath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                }


                string dateOfPreparationPath = "//Header/DateOfPreparation";
                String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
                Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

                NodeList items = (NodeList)xPath.evaluate(nodePath, message, XPathConstants.NODESET);
                for (int x = 0; x < items.getLength(); x++)
                {
                    EMCS.BusinessValidator.Types.Node item = items.item(x);

                    // A wine product can carry several WineOperation elements, so an inner loop
                    // checks each one. A body without them runs zero inner iterations.
                    NodeList wineOperations = (NodeList)xPath.evaluate("WineProduct/WineOperation", item, XPathConstants.NODESET);
                    for (int y = 0; y < wineOperations.getLength(); y++)
                    {
                        String wineOperationCode = (string)xPath.evaluate("WineOperationCode", wineOperations.item(y), XPathConstants.STRING);

                        bool wineOperationCodeValid = this.refDataHelper.isWineOperationCodeValid(wineOperationCode, date);

                        if (!wineOperationCodeValid)
                        {
                            SemanticError se = new SemanticError();
                            se.setRuleName("BC41");
                            se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            // The location holds both zero-based indexes. For example, x=0 and y=1
                            // give
                            // ".../BodyEad[0]/WineProduct/WineOperation[1]/WineOperationCode".
                            se.setValueLocation(nodePath + "[" + x + "]/WineProduct/WineOperation[" + y + "]/WineOperationCode");
                            se.setFoundValue(wineOperationCode);
                            MessageWrapper.AddResult(se);
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Validates the cancellation reason code. PL733 and DD733 go through DictionaryRule, and
        /// the single code in PL809, IE810 or DD810 is checked against the CANCELLATION_REASON
        /// dictionary.
        /// </summary>
        internal void RuleBC43()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;

            String nodePath = "";

            if (messageType.Equals(MessageType.PL733))
            {
                string[] @where = new string[] { "CancellationReason" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", @where, "CancellationReasonCode", "BC43", DictionaryName.CANCELLATION_REASON);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                string[] @where = new string[] { "CancellationReason" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", @where, "CancellationReasonCode", "BC43", DictionaryName.CANCELLATION_REASON);
            }

            else
            {
                if (messageType.Equals(MessageType.PL809))
                {
                    nodePath = "/PL809/Body/CancellationOfDraftOfDelivery/Cancellation/CancellationReasonCode";
                }

                else if (messageType.Equals(MessageType.IE810))
                {
                    nodePath = "/IE810/Body/CancellationOfEAD/Cancellation/CancellationReasonCode";
                }

                else if (messageType.Equals(MessageType.DD810))
                {
                    nodePath = "/DD810/Body/CancellationOfEDD/Cancellation/CancellationReasonCode";
                }

                XPath xPath = this.taxPathFactory.newXpath();
                // The existence test comes first, so a message without the code element adds no
                // error and skips date parsing.
                bool exists = (bool)xPath.evaluate(nodePath, message, XPathConstants.BOOLEAN);

                if (exists)
                {
                    // The path points at one code element, so its string value is the code itself.
                    String code = (string)xPath.evaluate(nodePath, message, XPathConstants.STRING);

                    string dateOfPreparationPath = "//Header/DateOfPreparation";
                    String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
                    Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

                    // Cancellation reasons go through the generic isDictionaryCodeValid call with
                    // the dictionary named explicitly.
                    bool isValid = this.refDataHelper.isDictionaryCodeValid(DictionaryName.CANCELLATION_REASON, code, date);

                    if (!isValid)
                    {
                        SemanticError se = new SemanticError();
                        se.setRuleName("BC43");
                        se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        se.setValueLocation(nodePath);
                        se.setFoundValue(code);
                        // The message text comes from the InvalidDictionaryValue template, filled
                        // with a Polish label for the field.
                        se.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Przyczyna anulowania");
                        MessageWrapper.AddResult(se);
                    }

                }
            }
        }

        /// <summary>
        /// Validates every UnsatisfactoryReasonCode in IE818, PL818 or DD818 receipt reports
        /// against the UNSATISFACTORY_REASON dictionary, using the preparation date.
        /// </summary>
        internal void RuleBC46()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            String nodePath = "";

            if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                nodePath = (messageType.Equals(MessageType.IE818)) ?
                    "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport/UnsatisfactoryReason/UnsatisfactoryReasonCode" :
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport/UnsatisfactoryReason/UnsatisfactoryReasonCode";
            }

            else if (messageType.Equals(MessageType.DD818))
            {
                nodePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt/UnsatisfactoryReason/UnsatisfactoryReasonCode";
            }

            XPath xPath = this.taxPathFactory.newXpath();

            string dateOfPreparationPath = "//Header/DateOfPreparation";
            String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
            Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

            // The path already ends at the code element, so each node found is one reason code. No
            // reasons means no iterations.
            NodeList reports = (NodeList)xPath.evaluate(nodePath, message, XPathConstants.NODESET);
            for (int x = 0; x < reports.getLength(); x++)
            {
                EMCS.BusinessValidator.Types.Node report = reports.item(x);
                // The code is the node's own text content, with no further relative lookup.
                string unsatisfactoryReasonCode = report.getTextContent();
                bool isValid = this.refDataHelper.isDictionaryCodeValid(DictionaryName.UNSATISFACTORY_REASON, unsatisfactoryReasonCode, date);

                if (!isValid)
                {
                    SemanticError se = new SemanticError();
                    se.setRuleName("BC46");
                    se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // The location is the shared path without an index, so several failing reasons
                    // in one message get the same location and differ only in found value.
                    se.setValueLocation(nodePath);
                    se.setFoundValue(unsatisfactoryReasonCode);
                    se.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Rodzaj zastrzeżeń");
                    MessageWrapper.AddResult(se);
                }
            }

        }

        /// <summary>
        /// Checks delay explanation codes only through DictionaryRule: the code list for PL733, and
        /// the Attributes element of IE837 for an incoming explanation.
        /// </summary>
        internal void RuleBC51()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;

            if (messageType.Equals(MessageType.PL733))
            {
                string[] @where = new string[] { "DelayExplanation" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", @where, "DelayExplanationCode", "BC51", DictionaryName.DELAY_EXPLANATION);
            }
            else if (messageType.Equals(MessageType.IE837))
            {
                string[] @where = new string[] { "Attributes" };
                // For IE837 the code element is ExplanationCode under Attributes, still checked
                // against DELAY_EXPLANATION.
                this.DictionaryRule("/IE837/Body/ExplanationOnDelayForDelivery/", @where, "ExplanationCode", "BC51", DictionaryName.DELAY_EXPLANATION);
            }
        }


        /// <summary>
        /// Checks units of measure through DictionaryRule for PL733 and DD733 only. The preparation
        /// date is read from the header before the message type is tested.
        /// </summary>
        internal void RuleBC52()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;

            XPath xPath = this.taxPathFactory.newXpath();
            string dateOfPreparationPath = "//Header/DateOfPreparation";
            String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
            Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

            if (messageType.Equals(MessageType.PL733))
            {
                string[] @where = new string[] { "UnitOfMeasure", "ExciseProduct" };
                // Two sub-element names, UnitOfMeasure and ExciseProduct, go to DictionaryRule
                // with the UNIT_OF_MEASURE_VARIOUS dictionary.
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", @where, "UnitOfMeasureCode", "BC52", DictionaryName.UNIT_OF_MEASURE_VARIOUS);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                string[] @where = new string[] { "UnitOfMeasure", "ExciseProduct" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", @where, "UnitOfMeasureCode", "BC52", DictionaryName.UNIT_OF_MEASURE_VARIOUS);
            }
        }

        /// <summary>
        /// Checks excise product category codes through DictionaryRule for PL733, DD733 and the
        /// IE821 list of EADs. Other message types have no effect.
        /// </summary>
        internal void RuleBC66()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            if (messageType.Equals(MessageType.PL733))
            {

                string[] exciseProductsCategoryPathForPL733 = new string[] { "ExciseProductsCategory", "ExciseProduct" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", exciseProductsCategoryPathForPL733, "ExciseProductsCategoryCode", "BC66", DictionaryName.EXCISE_PRODUCTS_CATEGORY);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                string[] exciseProductsCategoryPathForDD733 = new string[] { "ExciseProductsCategory", "ExciseProduct" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", exciseProductsCategoryPathForDD733, "ExciseProductsCategoryCode", "BC66", DictionaryName.EXCISE_PRODUCTS_CATEGORY);
            }

            else if (messageType.Equals(MessageType.IE821))
            {

                string[] exciseProductsCategoryPathForIE821 = new string[] { "ExciseProductsCategory" };
                // For IE821 the base path is each EadListItem, and only the ExciseProductsCategory
                // sub-element is named.
                this.DictionaryRule("/IE821/Body/ListOfEAD/EadListItem/", exciseProductsCategoryPathForIE821, "ExciseProductsCategoryCode", "BC66", DictionaryName.EXCISE_PRODUCTS_CATEGORY);
            }
        }

        /// <summary>
        /// Validates the transport mode code. PL733 and DD733 go through DictionaryRule, and the
        /// single code in each listed movement message is checked with isTransportModeValid against
        /// the preparation date.
        /// </summary>
        internal void RuleBC67()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String nodePath = "";

            if (messageType.Equals(MessageType.PL733))
            {
                string[] transportMode = new string[] { "TransportMode" };
                this.DictionaryRule("/PL733/Body/ExternalListOfCodes/", transportMode, "TransportModeCode", "BC67", DictionaryName.TRANSPORT_MODE);
            }
            else if (messageType.Equals(MessageType.DD733))
            {
                string[] transportMode = new string[] { "TransportMode" };
                this.DictionaryRule("/DD733/Body/ExternalListOfCodes/", transportMode, "TransportModeCode", "BC67", DictionaryName.TRANSPORT_MODE);
            }
            else
            {
                // Each message type maps to the one TransportModeCode element it carries. The
                // wrapper path differs by message type.
                if (messageType.Equals(MessageType.IE801))
                {
                    nodePath = "/IE801/Body/EADContainer/TransportMode/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.PL812))
                {
                    nodePath = "/PL812/Body/TranshipmentOfProducts/TranshipmentDetails/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.PL815))
                {
                    nodePath = "/PL815/Body/SubmittedDraftOfEAD/TransportMode/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.PL814))
                {
                    nodePath = "/PL814/Body/SubmittedDraftOfDelivery/TransportMode/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.IE813))
                {
                    // In IE813 the code sits directly under UpdateEad, with no TransportMode
                    // wrapper. In DD813 the wrapper is present under UpdateEDD.
                    nodePath = "/IE813/Body/ChangeOfDestination/UpdateEad/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.DD813))
                {
                    nodePath = "/DD813/Body/ChangeOfDestination/UpdateEDD/TransportMode/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.DD815))
                {
                    nodePath = "/DD815/Body/SubmittedDraftOfEDD/TransportMode/TransportModeCode";
                }
                else if (messageType.Equals(MessageType.DD815B))
                {
                    nodePath = "/DD815B/Body/SubmittedDraftOfEDD/TransportMode/TransportModeCode";
                }
                // An absent transport mode code adds no error, because the lookup, date parsing
                // and dictionary check happen only when the element exists.
                bool exists = (bool)xPath.evaluate(nodePath, message, XPathConstants.BOOLEAN);

                if (exists)
                {
                    String code = (string)xPath.evaluate(nodePath, message, XPathConstants.STRING);

                    string dateOfPreparationPath = "//Header/DateOfPreparation";
                    String dateOfPreparation = (string)xPath.evaluate(dateOfPreparationPath, message, XPathConstants.STRING);
                    Date date = new EMCS.BusinessValidator.Types.SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparation);

                    // The check uses the preparation date from the header. A failure produces one
                    // error located at the path above, with a formatted dictionary message.
                    bool isValid = this.refDataHelper.isTransportModeValid(code, date);
                    if (!isValid)
                    {
                        SemanticError se = new SemanticError();
                        se.setRuleName("BC67");
                        se.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        se.setValueLocation(nodePath);
                        se.setFoundValue(code);
                        se.Message = String.Format(ErrorMessage.InvalidDictionaryValue, "Kod rodzaju transportu");
                        MessageWrapper.AddResult(se);
                    }
                }

            }
        }

    }
}
