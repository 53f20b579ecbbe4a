/*
 * Applies Polish business rules to excise movement messages held in the shared Context. Each rule
 * adds one SemanticError to MessageWrapper for every breach it finds, rather than stopping at the
 * first. Each method picks XPath locations from Context.MessageType, evaluates them against
 * Context.Message and, for body-level rules, checks the repeated body records one at a time. For
 * PL818 the product codes come from the PL818Movement in Context.Movement rather than from the
 * XML, matched to each body record by its unique reference. The LRN rules compare slices of the
 * local reference number with the sender identifier and the dispatch year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Scope;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Checks that each body record carries the NotColouredAndMarkedFuelOils element exactly
        /// when reference data for its product and CN code says it applies. Context.Message and
        /// Context.MessageType must be set before the call; for PL818, Context.Movement must also
        /// hold a PL818Movement.
        /// </summary>
        internal void RulePL_NotColouredAndMarkedFuelOils()
        {
            XmlDocument messageNode = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath(); 
            string bodyXPath = "";
            string dateOfPreparationXPath = "";

            // Filled only for PL818, where product codes come from the stored movement rather than
            // the message body. It stays null for other types and is read only in the PL818 branch
            // of the loop.
            List<MovementProduct> products = null;
            if (messageType.Equals(MessageType.PL815))
            {
                bodyXPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfPreparationXPath = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyXPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfPreparationXPath = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                bodyXPath =
                    "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                dateOfPreparationXPath = "/PL825/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                bodyXPath =
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                dateOfPreparationXPath = "/PL818/Header/DateOfPreparation";
                // PL818 body records carry only a reference to a product, so the movement with its
                // product list is required. A missing or differently typed movement aborts the
                // whole rule with an exception, not a semantic error.
                Movement movement = Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                products = (movement as PL818Movement).Products;
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                bodyXPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationXPath = "/DD815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                bodyXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationXPath = "/DD815B/Header/DateOfPreparation";
            }

            // Each matching body node is one product line. An empty node set means the loop never
            // runs and no error is added.
            NodeList beBodyEadList = (NodeList)xpath.evaluate(bodyXPath, messageNode, XPathConstants.NODESET);
            string dateOfPreparationStr = (string)xpath.evaluate(dateOfPreparationXPath, messageNode, XPathConstants.STRING);
            // The header date selects the reference data in force when the message was prepared.
            // The text must match yyyy-MM-dd, or parsing fails before any line is checked.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationStr);
            for (int i = 0; i < beBodyEadList.getLength(); i++)
            {
                Node beBodyEad = beBodyEadList.item(i);
                string eProdCode;
                string cnCode;
                if (messageType.Equals(MessageType.PL818))
                {
                    // The reference is matched by exact string equality against each stored
                    // product's BodyRecordUnequeReference. FirstOrDefault takes the earliest
                    // match, so duplicate references in the movement resolve to the first product.
                    string bodyRecordUniqueReference = (string)xpath.evaluate("BodyRecordUniqueReference", beBodyEad,
                        XPathConstants.STRING);
                    MovementProduct product =
                        products.FirstOrDefault(
                            p => p.BodyRecordUnequeReference.Equals(bodyRecordUniqueReference));
                    // An unknown reference is reported and ends the rule at once, so later lines
                    // go unchecked. An unknown product code below, by contrast, skips only its own
                    // line.
                    if (product == null)
                    {
                        PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);
                        return;
                    }
                    eProdCode = product.ExciseProductCode;
                    cnCode = product.CnCode;
                }
                else
                {
                    eProdCode = (string)xpath.evaluate("ExciseProductCode", beBodyEad, XPathConstants.STRING);
                    cnCode = (string)xpath.evaluate("CnCode", beBodyEad, XPathConstants.STRING);
                }

                // Looks up by code and preparation date. A null result means no reference entry
                // exists for this code on that date.
                RefeProd refeProd = refDataHelper.getRefeProd(eProdCode, dateOfPreparation);
                bool notColouredAndMarkedFuelOils;
                if (refeProd == null)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_NotColouredAndMarkedFuelOils");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    // For PL818 the code came from movement data, not from the XML, so there is no
                    // body path to point at and only the field name is given.
                    if (messageType.Equals(MessageType.PL818))
                        error.setValueLocation("ExciseProductCode");
                    else
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/ExciseProductCode");
                    error.setFoundValue(eProdCode);
                    error.Message = string.Format(ErrorMessage.InexistentProduct, eProdCode);
                    MessageWrapper.AddResult(error);
                    // Without reference data, applicability cannot be decided, so the line is
                    // skipped after the error is reported.
                    continue;
                }

                // Evaluating a relative path as BOOLEAN yields true when the element exists,
                // whatever its text, so this records presence, not the element's value. For PL818
                // the element is still read from the message body node, even though the codes came
                // from the movement.
                notColouredAndMarkedFuelOils = (bool)xpath.evaluate("NotColouredAndMarkedFuelOils", beBodyEad,
                    XPathConstants.BOOLEAN);
                // Applicability depends on the CN code as well as the product. A result of 0 means
                // the element must be absent; any other value means it must be present. Example:
                // applicability 0 with the element present gives NOT_SUPPORTED_HERE, while
                // applicability 1 with it absent gives MISSING.
                if (refeProd.getNotColouredAndMarkedFuelOilsApplic(cnCode) == 0)
                {
                    if (notColouredAndMarkedFuelOils)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("PL_NotColouredAndMarkedFuelOils");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        // The location appends the loop's zero-based index i to the body path,
                        // then the element name.
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/NotColouredAndMarkedFuelOils");
                        error.Message = string.Format(ErrorMessage.UnsupportedFieldForProduct,
                            "Oleje opałowe niepodlegające barwieniu i oznaczeniu", eProdCode);
                        MessageWrapper.AddResult(error);
                    }
                }
                else
                {
                    if (!notColouredAndMarkedFuelOils)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("PL_NotColouredAndMarkedFuelOils");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/NotColouredAndMarkedFuelOils");
                        error.Message = string.Format(ErrorMessage.RequiredFieldForProduct,
                            "Oleje opałowe niepodlegające barwieniu i oznaczeniu", eProdCode);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }


        /// <summary>
        /// Checks the FuelType element of each body record against the record's excise product
        /// code. Body selection, the PL818 product lookup and the reference-data lookup follow the
        /// same steps as the rule above, but only the PL815, PL814, PL825 and PL818 types get paths
        /// here.
        /// </summary>
        internal void RulePL_FuelType()
        {
            XmlDocument messageNode = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string bodyXPath = "";
            string dateOfPreparationXPath = "";
            List<MovementProduct> products = null;
            if (messageType.Equals(MessageType.PL815))
            {
                bodyXPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfPreparationXPath = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyXPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfPreparationXPath = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                bodyXPath =
                    "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                dateOfPreparationXPath = "/PL825/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                bodyXPath =
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                dateOfPreparationXPath = "/PL818/Header/DateOfPreparation";
                Movement movement = Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                products = (movement as PL818Movement).Products;
            }

            NodeList beBodyEadList = (NodeList)xpath.evaluate(bodyXPath, messageNode, XPathConstants.NODESET);
            string dateOfPreparationStr = (string)xpath.evaluate(dateOfPreparationXPath, messageNode,
                XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationStr);

            for (int i = 0; i < beBodyEadList.getLength(); i++)
            {
                string eProdCode;
                Node beBodyEad = beBodyEadList.item(i);

                if (messageType.Equals(MessageType.PL818))
                {
                    string bodyRecordUniqueReference = (string)xpath.evaluate("BodyRecordUniqueReference", beBodyEad,
                        XPathConstants.STRING);
                    MovementProduct product =
                        products.FirstOrDefault(
                            p => p.BodyRecordUnequeReference.Equals(bodyRecordUniqueReference));
                    if (product == null)
                    {
                        PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);
                        // An unmatched reference stops the rule, leaving the remaining lines
                        // unchecked.
                        return;
                    }
                    eProdCode = product.ExciseProductCode;
                }
                else
                {
                    eProdCode = (string)xpath.evaluate("ExciseProductCode", beBodyEad, XPathConstants.STRING);
                }

                RefeProd refeProd = refDataHelper.getRefeProd(eProdCode, dateOfPreparation);
                // The reference entry only confirms that the code exists on the preparation date;
                // the FuelType checks below use literal codes, not fields of refeProd. This error
                // carries no message text, unlike the matching error in the previous rule.
                if (refeProd == null)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_FuelType");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    if (messageType.Equals(MessageType.PL818))
                        error.setValueLocation("ExciseProductCode");
                    else
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/ExciseProductCode");
                    error.setFoundValue(eProdCode);
                    MessageWrapper.AddResult(error);
                    continue;
                }

                // Presence and value are read separately. An empty FuelType element therefore
                // counts as present with an empty value, so for E600 it yields
                // INCORRECT_CODE_VALUE rather than MISSING.
                bool fuelTypePresent = (bool)xpath.evaluate("FuelType", beBodyEad, XPathConstants.BOOLEAN);
                string fuelType = (string)xpath.evaluate("FuelType", beBodyEad, XPathConstants.STRING);

                // There are three outcomes by product code. E600 requires FuelType with value 1, 2
                // or 4. The six codes in the next branch allow it to be absent, but if present it
                // must be 3. Every other code must not carry it at all. Comparisons are exact and
                // case-sensitive, so a value with surrounding spaces fails.
                if (eProdCode.Equals("E600"))
                {
                    if (!fuelTypePresent)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("PL_FuelType");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/FuelType");
                        MessageWrapper.AddResult(error);
                    }
                    else
                    {
                        if (!fuelType.Equals("1") && !fuelType.Equals("2") && !fuelType.Equals("4"))
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_FuelType");
                            error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            error.setValueLocation(bodyXPath + "[" + i + "]" + "/FuelType");
                            error.setFoundValue(fuelType);
                            // The message text is fetched from WebMessage by key, passing the
                            // found value and the error's Path as arguments.
                            error.Message = new WebMessage().GetWebMessage("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_1",
                                null, fuelType, error.Path);
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
                else if (eProdCode.Equals("E300") || eProdCode.Equals("E700") || eProdCode.Equals("E200") ||
                         eProdCode.Equals("E800") || eProdCode.Equals("E910") || eProdCode.Equals("E920"))
                {
                    // Absence is accepted for these codes; only a present element with a value
                    // other than 3 is an error.
                    if (fuelTypePresent)
                    {
                        if (!fuelType.Equals("3"))
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_FuelType");
                            error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            error.setValueLocation(bodyXPath + "[" + i + "]" + "/FuelType");
                            error.setFoundValue(fuelType);
                            error.Message = new WebMessage().GetWebMessage("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_2",
                                null, fuelType, error.Path);
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
                else
                {
                    // Any present FuelType, whatever its value, is rejected for products outside
                    // the two lists above.
                    if (fuelTypePresent)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("PL_FuelType");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setValueLocation(bodyXPath + "[" + i + "]" + "/FuelType");
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Requires DispatchImportOffice exactly when OriginTypeCode is 2 and forbids it for every
        /// other origin type. Paths are chosen only for PL815 and PL814. The rule checks the
        /// message as a whole, not per body record.
        /// </summary>
        internal void RulePL_DispatchCompetentOffice()
        {
            XmlDocument messageNode = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            string originTypeCodePath = "";
            string dispatchOfficePath = "";
            string domesticOfficeRefNumPath = "";
            string regionalOfficeRefNumPath = "";

            if (messageType.Equals(MessageType.PL815))
            {
                originTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                dispatchOfficePath = "/PL815/Body/SubmittedDraftOfEAD/DispatchImportOffice";
                domesticOfficeRefNumPath = "/PL815/Body/SubmittedDraftOfEAD/DispatchImportOffice/ReferenceNumber";
                regionalOfficeRefNumPath = "/PL815/Body/SubmittedDraftOfEAD/CompetentAuthorityDispatchOffice/ReferenceNumber";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                originTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/OriginTypeCode";
                dispatchOfficePath = "/PL814/Body/SubmittedDraftOfDelivery/DispatchImportOffice";
                domesticOfficeRefNumPath =
                    "/PL814/Body/SubmittedDraftOfDelivery/DispatchImportOffice/ReferenceNumber";
                regionalOfficeRefNumPath =
                    "/PL814/Body/SubmittedDraftOfDelivery/CompetentAuthorityDispatchOffice/ReferenceNumber";
            }

            // Any OriginTypeCode other than exactly "2", including a missing element, takes the
            // else branch, where the office must be absent.
            string originTypeCode = (string)xpath.evaluate(originTypeCodePath, messageNode, XPathConstants.STRING);
            // BOOLEAN evaluation tests only whether the office element exists, not its content.
            bool dispatchImportOffice = (bool)xpath.evaluate(dispatchOfficePath, messageNode, XPathConstants.BOOLEAN);

            if (originTypeCode.Equals("2"))
            {
                if (!dispatchImportOffice)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_DispatchCompetentOffice");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(dispatchOfficePath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (dispatchImportOffice)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_DispatchCompetentOffice");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(dispatchOfficePath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For body records with excise product code B000, requires DesignationOfOrigin whenever
        /// SizeOfProducer is present. Records with other codes, or B000 records without
        /// SizeOfProducer, pass unchecked. Only PL814 and PL815 are handled, and the code is always
        /// read from the message body.
        /// </summary>
        internal void RulePL_DesignationOfOrigin()
        {
            XmlDocument messageNode = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string bodyPath = "";
            string exciseProductCodePath = "";
            string designationOfOriginPath = "";
            string sizeOfProducerPath = "";

            if (messageType.Equals(MessageType.PL814))
            {
                bodyPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }

            NodeList bodyEadList = (NodeList)xpath.evaluate(bodyPath, messageNode, XPathConstants.NODESET);

            for (int i = 0; i < bodyEadList.Count; i++)
            {
                // The three relative paths are reset to the same constants on each iteration. They
                // are evaluated against the current body node, not the document root.
                exciseProductCodePath = "ExciseProductCode";
                designationOfOriginPath = "DesignationOfOrigin";
                sizeOfProducerPath = "SizeOfProducer";

                Node bodyNode = bodyEadList.item(i);

                String exciseProductCode = (string)xpath.evaluate(exciseProductCodePath, bodyNode, XPathConstants.STRING);
                if (exciseProductCode.Equals("B000"))
                {
                    bool isSizeOfProducerPresent = (bool)xpath.evaluate(sizeOfProducerPath, bodyNode, XPathConstants.BOOLEAN);
                    if (isSizeOfProducerPresent)
                    {
                        bool isDesignationOfOriginPresent = (bool)xpath.evaluate(designationOfOriginPath, bodyNode, XPathConstants.BOOLEAN);
                        if (!isDesignationOfOriginPresent)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("PL_DesignationOfOrigin");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            // The location joins the body path, the zero-based loop index and the
                            // relative element name.
                            error.setValueLocation(bodyPath + "[" + i + "]" + "/" + designationOfOriginPath);
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires FiscalMarkUsedFlag on every body record whose excise product code is T200, T400
        /// or T500; other codes are not checked. For PL818 the code is taken from the matching
        /// product in the PL818Movement, while the flag is still read from the XML body node.
        /// </summary>
        internal void RulePL_FiscalMark()
        {
            XmlDocument messageNode = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            string bodyPath = "";
            List<MovementProduct> products = null;

            if (messageType == MessageType.PL814)
            {
                bodyPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }
            else if (messageType == MessageType.PL815)
            {
                bodyPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                bodyPath =
                    "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                bodyPath =
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                Movement movement = Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                products = (movement as PL818Movement).Products;
            }

            NodeList bodyEadList = (NodeList)xpath.evaluate(bodyPath, messageNode, XPathConstants.NODESET);

            for (int i = 0; i < bodyEadList.Count; i++)
            {
                Node bodyNode = bodyEadList.item(i);

                string fiscalMarkUsedFlagPath = "FiscalMarkUsedFlag";
                string exciseProductCode;

                if (messageType.Equals(MessageType.PL818))
                {
                    string bodyRecordUniqueReference = (string)xpath.evaluate("BodyRecordUniqueReference", bodyNode, XPathConstants.STRING);
                    MovementProduct product =
                        products.FirstOrDefault(
                            p => p.BodyRecordUnequeReference.Equals(bodyRecordUniqueReference));
                    if (product == null)
                    {
                        PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);
                        // An unmatched reference ends the rule, so later records go unchecked.
                        return;
                    }

                    exciseProductCode = product.ExciseProductCode;
                }
                else
                {
                    string exciseProductCodePath = "ExciseProductCode";
                    exciseProductCode = (string)xpath.evaluate(exciseProductCodePath, bodyNode, XPathConstants.STRING);
                }

                // Only these three codes require the flag. A flag present on other products is not
                // reported.
                if (exciseProductCode.Equals("T200") || exciseProductCode.Equals("T400") || exciseProductCode.Equals("T500"))
                {
                    // Only the presence of the flag element is tested; a flag element present with
                    // any content passes.
                    bool fiscalMarkUsed = (bool)xpath.evaluate(fiscalMarkUsedFlagPath, bodyNode, XPathConstants.BOOLEAN);
                    if (!fiscalMarkUsed)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("PL_FiscalMark");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(bodyPath + "[" + i + "]" + "/" + fiscalMarkUsedFlagPath);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the LRN of DD815 and DD815B drafts in two independent checks, both of which
        /// can add an error. First, its organisation part must equal the sender identifier. Second,
        /// four characters at a fixed offset must equal the year of DateOfDispatch. The sender's
        /// length decides which LRN slice is compared.
        /// </summary>
        internal void ForDDRule_LRN()
        {
            XmlDocument messageNode = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string lrnPath = "";
            string dateOfDispatchPath = "";

            string messageSenderPath = "";

            if (messageType.Equals(MessageType.DD815))
            {
                lrnPath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/LocalReferenceNumber";
                dateOfDispatchPath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DateOfDispatch";
                messageSenderPath = "/DD815/Header/MessageSender";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                lrnPath = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/LocalReferenceNumber";
                dateOfDispatchPath = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/DateOfDispatch";
                messageSenderPath = "/DD815B/Header/MessageSender";
            }
            string messageSender = (string)xpath.evaluate(messageSenderPath, messageNode, XPathConstants.STRING);
            string lrn = (string)xpath.evaluate(lrnPath, messageNode, XPathConstants.STRING);
            string dateOfDispatch = (string)xpath.evaluate(dateOfDispatchPath, messageNode, XPathConstants.STRING);

            // A 13-character sender is treated as a two-character prefix followed by an
            // 11-character identifier, which is compared with the first 11 LRN characters. A
            // sender of any other length is compared whole with the 10 LRN characters at positions
            // 1 to 10. Example: sender AB12345678901 becomes 12345678901 and must equal LRN
            // characters 0 to 10; a 10-character sender 1234567890 must equal characters 1 to 10.
            bool oldFormat = messageSender.Length == 13;
            string lrnSender = oldFormat ? messageSender.Substring(2) : messageSender;
            // Substring throws ArgumentOutOfRangeException when the LRN is shorter than 11
            // characters. A short LRN therefore ends the rule with an exception instead of a
            // semantic error.
            string lrnOrgId = oldFormat ? lrn.Substring(0, 11) : lrn.Substring(1, 10);

            // Equals here is ordinal and case-sensitive, so letters in the identifier must match
            // in case.
            if (!lrnSender.Equals(lrnOrgId))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("DD_LRN");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(lrnPath);
                error.FoundValue = lrn;
                error.Message = "Numer LRN jest niepoprawny. Pierwsze 11 znaków numeru LRN powinno być równe polu 'Nadawca' bez dwuznakowego kodu kraju";
                MessageWrapper.AddResult(error);
            }

            // The first four characters of DateOfDispatch, the year of a yyyy-MM-dd value, are
            // compared with LRN characters 19 to 22. The LRN must therefore be at least 23
            // characters long, or Substring throws.
            string lrnYear = dateOfDispatch.Substring(0, 4);
            // lrnOrgId is reused here to hold the year slice of the LRN.
            lrnOrgId = lrn.Substring(19, 4);

            // This check runs even when the sender check above failed, so one message can receive
            // two DD_LRN errors.
            if (!lrnYear.Equals(lrnOrgId))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("DD_LRN");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(lrnPath);
                error.FoundValue = lrn;
                error.Message = "Numer LRN jest niepoprawny. Ostanie 4 znaki powinny zawierać rok w którym rozpoczęto dostawę";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Runs the same two LRN checks as ForDDRule_LRN for PL815 and PL814, with two differences:
        /// the sender always loses its first two characters, and the year slice sits at characters
        /// 16 to 19. For PL825 the method returns before reading anything, so no LRN check is made
        /// for that type.
        /// </summary>
        internal void RulePL_LRN()
        {
            XmlDocument messageNode = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string lrnPath = "";
            string dateOfDispatchPath = "";
            string messageSenderPath = "";

            if (messageType.Equals(MessageType.PL815))
            {
                lrnPath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/LocalReferenceNumber";
                dateOfDispatchPath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/DateOfDispatch";
                messageSenderPath = "/PL815/Header/MessageSender";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                lrnPath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/LocalReferenceNumber";
                dateOfDispatchPath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/DateOfDispatch";
                messageSenderPath = "/PL814/Header/MessageSender";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                lrnPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/LocalReferenceNumber";
                dateOfDispatchPath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/DateOfDispatch";
                messageSenderPath = "/PL825/Header/MessageSender";
                return;
            }
            string messageSender = (string)xpath.evaluate(messageSenderPath, messageNode, XPathConstants.STRING);
            string lrn = (string)xpath.evaluate(lrnPath, messageNode, XPathConstants.STRING);
            string dateOfDispatch = (string)xpath.evaluate(dateOfDispatchPath, messageNode, XPathConstants.STRING);

            // Example: a sender made of two prefix characters followed by 11 characters must match
            // the first 11 LRN characters. A sender shorter than two characters makes Substring
            // throw.
            string lrnSender = messageSender.Substring(2);
            string lrnOrgId = lrn.Substring(0, 11);

            if (!lrnSender.Equals(lrnOrgId))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("PL_LRN");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(lrnPath);
                error.FoundValue = lrn;
                // Unlike the DD rule, these errors carry no message text, only the rule name,
                // code, location and found value.
                MessageWrapper.AddResult(error);
            }

            string lrnYear = dateOfDispatch.Substring(0, 4);
            // The LRN needs at least 20 characters here. Characters 16 to 19 must equal the first
            // four characters of DateOfDispatch.
            lrnOrgId = lrn.Substring(16, 4);

            if (!lrnYear.Equals(lrnOrgId))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("PL_LRN");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(lrnPath);
                error.FoundValue = lrn;
                MessageWrapper.AddResult(error);
            }
        }
    }
}
