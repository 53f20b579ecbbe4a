/*
 * Semantic checks for excise delivery-document XML messages. Each rule reads the current message
 * from Context through a new XPath evaluator obtained from taxPathFactory, and reports each
 * violation by adding a SemanticError to MessageWrapper. The trader rules first build a list of
 * trader element paths that depends on the message type, expanding repeated ConsigneeTraders
 * groups by 1-based position. They then inspect the identifier elements under each trader. Three
 * rules compare the current message with Context.RelatedMessage and return at once unless
 * Context.ValidateWithRelatedMessageAndMovement is set. No rule keeps state between calls, so they
 * can run in any order; each one only appends results.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Dictionary;
using EMCS.BusinessValidator.Properties;
using EMCS.BusinessValidator.Schema;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Checks that the identifier kind under each trader's Traderid fits the code returned by
        /// GetTraderType. A PersonalId is reported unless the type is "8". A TaxNumber is reported
        /// unless the type is "4" or "7". An ExciseNumber is reported when the type is "4", "7" or
        /// "8". Message types not matched below leave the path list empty, so nothing is reported
        /// for them.
        /// </summary>
        internal void RuleTraderType()
        {
            Types.MessageType messageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            // A fresh evaluator is created on every call, and the same one is reused for every
            // path in this rule.
            XPath xpath = taxPathFactory.newXpath();
            var traderXPaths = new List<string>();
            // These are separate ifs rather than else-ifs, but a message has a single type, so
            // only one block adds paths.
            if (messageType.Equals(Types.MessageType.DD801))
            {
                traderXPaths.Add("/DD801/Body/EDDContainer/ConsignorTrader");
                traderXPaths.Add("/DD801/Body/EDDContainer/PlaceOfDispatchTrader");
                traderXPaths.Add("/DD801/Body/EDDContainer/ConsigneeTrader");
                traderXPaths.Add("/DD801/Body/EDDContainer/DeliveryPlaceTrader");
            }
            if (messageType.Equals(Types.MessageType.DD813))
            {
                traderXPaths.Add("/DD813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader");
                traderXPaths.Add("/DD813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader");
            }
            if (messageType.Equals(Types.MessageType.DD801B))
            {
                traderXPaths.Add("/DD801B/Body/EDDContainer/ConsignorTrader");
                traderXPaths.Add("/DD801B/Body/EDDContainer/PlaceOfDispatchTrader");
                var path = "/DD801B/Body/EDDContainer/ConsigneeTraders";
                // The number of ConsigneeTraders groups bounds the indexed paths. XPath positions
                // start at 1, so the loop runs from 1 to the count inclusive. With two groups it
                // adds ConsigneeTraders[1]/ConsigneeTrader and
                // ConsigneeTraders[2]/ConsigneeTrader. With no groups it adds no consignee paths
                // at all.
                var nodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD801B/Body/EDDContainer/ConsigneeTraders[" + i.ToString() + "]/ConsigneeTrader");
                }
                // A second pass adds the delivery place paths after all consignee paths. The list
                // therefore holds every consignee first and then every delivery place, and errors
                // are reported in that order.
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD801B/Body/EDDContainer/ConsigneeTraders[" + i.ToString() + "]/DeliveryPlaceTrader");
                }
            }
            if (messageType.Equals(Types.MessageType.DD815))
            {
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader");
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader");
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader");
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader");
            }
            if (messageType.Equals(Types.MessageType.DD815B))
            {
                traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/ConsignorTrader");
                traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader");
                var path = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders";
                // Same positional expansion as for DD801B, applied to the draft's repeated
                // ConsigneeTraders groups.
                var nodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders[" + i.ToString() + "]/ConsigneeTrader");
                }
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders[" + i.ToString() + "]/DeliveryPlaceTrader");
                }
            }
            if (messageType.Equals(Types.MessageType.DD817))
            {
                traderXPaths.Add("/DD817/Body/DeliveryNotificationForDeliveryDocument/ConsigneeTrader");
                traderXPaths.Add("/DD817/Body/DeliveryNotificationForDeliveryDocument/PlaceOfDeliveryTrader");
            }
            if (messageType.Equals(Types.MessageType.DD818))
            {
                traderXPaths.Add("/DD818/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTrader");
                traderXPaths.Add("/DD818/Body/AcceptedOrRejectedReportOfReceipt/DeliveryPlaceTrader");
            }
            if (messageType.Equals(Types.MessageType.DD818B))
            {
                // DD818B adds no consignor or dispatch paths, so only the indexed consignee and
                // delivery place traders are checked.
                var path = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
                var nodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + i.ToString() + "]/ConsigneeTrader");
                }
                for (var i = 1; i <= nodes.getLength(); i++)
                {
                    traderXPaths.Add("/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + i.ToString() + "]/DeliveryPlaceTrader");
                }
            }
            // Each trader path is handled on its own, and errors for different traders accumulate
            // in MessageWrapper.
            foreach (var traderXPath in traderXPaths)
            {
                var personalIdXPath = traderXPath + "/Traderid/PersonalId";
                var taxNumberXPath = traderXPath + "/Traderid/TaxNumber";
                var exciseNumberXPath = traderXPath + "/Traderid/ExciseNumber";
                // A null node result marks that identifier as absent. The three lookups happen
                // before the existence check, so they also run for traders that are then skipped.
                var personalIdValue = (Node)xpath.evaluate(personalIdXPath, message, XPathConstants.NODE);
                var taxNumberValue = (Node)xpath.evaluate(taxNumberXPath, message, XPathConstants.NODE);
                var exciseNumberValue = (Node)xpath.evaluate(exciseNumberXPath, message, XPathConstants.NODE);
                // Evaluating a location path as BOOLEAN gives true when it selects at least one
                // node. A trader missing from the message is therefore skipped, and GetTraderType
                // is not called for it.
                var traderExists = (bool)xpath.evaluate(traderXPath, message, XPathConstants.BOOLEAN);
                if (!traderExists)
                {
                    continue;
                }
                var traderType = GetTraderType(message, xpath, traderXPath);
                // The checks form an else-if chain, so at most one error is raised per trader, and
                // PersonalId is checked first. Example: a trader with both PersonalId and
                // TaxNumber and type "4" gets only the PersonalId error, and the TaxNumber branch
                // is never evaluated.
                if (personalIdValue != null && traderType != "8")
                {
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("RuleTraderType");
                    semanticError.setErrorCode(Types.SemanticErrorCode.OTHER);
                    semanticError.setValueLocation(personalIdXPath);
                    // The found value is read again as STRING, which gives the text content of the
                    // first matching element.
                    semanticError.setFoundValue((String)xpath.evaluate(personalIdXPath, message, XPathConstants.STRING));
                    semanticError.Message = "Niepoprawny typ identyfikatora podmiotu, Pesel ma zastosowanie tylko dla podmiotów nieobjętych systemem";
                    MessageWrapper.AddResult(semanticError);
                }
                else if (taxNumberValue != null && traderType != "4" && traderType != "7")
                {
                    // Reached only when the PersonalId branch did not fire. That can be because
                    // there is no PersonalId, or because the type is "8" and the PersonalId was
                    // accepted.
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("RuleTraderType");
                    semanticError.setErrorCode(Types.SemanticErrorCode.OTHER);
                    semanticError.setValueLocation(taxNumberXPath);
                    semanticError.setFoundValue((String)xpath.evaluate(taxNumberXPath, message, XPathConstants.STRING));
                    semanticError.Message = "Niepoprawny typ identyfikatora podmiotu, Nip ma zastosowanie tylko dla podmiotów zużywających";
                    MessageWrapper.AddResult(semanticError);
                }
                else if (exciseNumberValue != null && (traderType == "4" || traderType == "7" || traderType == "8"))
                {
                    // Reached only when neither earlier branch fired. Any type other than the
                    // three listed codes, including an empty or unrecognised one, accepts an
                    // ExciseNumber here.
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("RuleTraderType");
                    semanticError.setErrorCode(Types.SemanticErrorCode.OTHER);
                    semanticError.setValueLocation(exciseNumberXPath);
                    semanticError.setFoundValue((String)xpath.evaluate(exciseNumberXPath, message, XPathConstants.STRING));
                    semanticError.Message = "Niepoprawny typ identyfikatora podmiotu, Numer akcyzowy nie ma zastosowania w przypadku podmiotów zużywających i nieobjętych systemem";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Reports a PersonalId under the consignor and place-of-dispatch Traderid elements of
        /// draft messages. For DD815B the error is raised whenever a PersonalId is present. For
        /// DD815 it is raised unless DDDraft/DeliveryDocumentMode has the text "1". Any other
        /// message type adds no paths, so nothing is reported.
        /// </summary>
        internal void RuleTraderTypeRestrictions()
        {
            Types.MessageType messageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            var xpath = taxPathFactory.newXpath();
            var traderXPaths = new List<string>();
            // Stays false unless a DD815 message has DeliveryDocumentMode equal to "1". That
            // single case exempts PersonalId from the check below.
            var isDeliveryTypeIsSKrajowy = false;
            if (messageType.Equals(Types.MessageType.DD815B))
            {
                traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/ConsignorTrader/Traderid");
                traderXPaths.Add("/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader/Traderid");
            }
            if (messageType.Equals(Types.MessageType.DD815))
            {
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader/Traderid");
                traderXPaths.Add("/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader/Traderid");
                var deliveryDocumentModePath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
                // The NODE lookup separates a missing element from a present one before any text
                // comparison. An absent element leaves the flag false.
                var deliveryDocumentModeValue = (Node)xpath.evaluate(deliveryDocumentModePath, message, XPathConstants.NODE);
                if (deliveryDocumentModeValue != null)
                {
                    var deliveryDocumentModeValueString = (String)xpath.evaluate(deliveryDocumentModePath, message, XPathConstants.STRING);
                    // Exact text comparison, so values such as " 1" or "01" do not set the flag.
                    if (deliveryDocumentModeValueString == "1")
                        isDeliveryTypeIsSKrajowy = true;
                }
                else
                    isDeliveryTypeIsSKrajowy = false;
            }
            foreach (var traderXPath in traderXPaths)
            {
                var personalIdXPath = traderXPath + "/PersonalId";
                var taxNumberXPath = traderXPath + "/TaxNumber";
                var exciseNumberXPath = traderXPath + "/ExciseNumber";
                var traderPersonalIdExists = (Node)xpath.evaluate(personalIdXPath, message, XPathConstants.NODE);
                var traderTaxNumberExists = (Node)xpath.evaluate(taxNumberXPath, message, XPathConstants.NODE);
                var traderExciseNumberExists = (Node)xpath.evaluate(exciseNumberXPath, message, XPathConstants.NODE);
                // The && operator binds tighter than ||, so the condition reads as DD815B OR
                // (DD815 AND not mode "1"). Example: DD815 with mode "1" skips the check, while
                // DD815 with mode "2" or no mode reports a present PersonalId.
                if (messageType == Types.MessageType.DD815B|| messageType == Types.MessageType.DD815 && !isDeliveryTypeIsSKrajowy)
                {
                    if (traderPersonalIdExists != null)
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleTraderTypeRestrictions");
                        semanticError.setErrorCode(Types.SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation(personalIdXPath);
                        // The found value is the text of the first PersonalId under this Traderid.
                        semanticError.setFoundValue((String)xpath.evaluate(personalIdXPath, message, XPathConstants.STRING));
                        semanticError.Message = "PersonalId nie ma zastosowania.";
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Requires the DD815B draft's ExciseDutyRate text to equal "1". A missing element
        /// evaluates to an empty string under XPath string conversion, so it is reported as well,
        /// with an empty found value.
        /// </summary>
        internal void RuleExciseDutyRateType()
        {
            Types.MessageType messageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            var xpath = taxPathFactory.newXpath();
            var traderXPaths = "";
            if (messageType.Equals(Types.MessageType.DD815B))
            {
                traderXPaths = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
            }
            var fieldValue = (String)xpath.evaluate(traderXPaths, message, XPathConstants.STRING);
            // The constant is the receiver of Equals, so a null result compares as false and is
            // reported rather than throwing.
            if (!"1".Equals(fieldValue))
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("RuleExciseDutyRateType");
                semanticError.setErrorCode(Types.SemanticErrorCode.INCORRECT_CODE_VALUE);
                semanticError.setValueLocation(traderXPaths);
                semanticError.setFoundValue(fieldValue);
                semanticError.Message = "Wartość ExciseDutyRate musi być równa 1.";
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Compares ExciseProductCode and CnCode in a DD818B BodyEDDInfo with those in the related
        /// DD801B BodyEDD, and reports each differing field as a separate error. STRING evaluation
        /// takes the text of the first matching element only, so with several entries just the
        /// first of each document is compared. A field absent from both documents compares as two
        /// equal empty strings and raises nothing.
        /// </summary>
        internal void RuleBodyEDDInfo()
        {
            // When cross-message validation is off, the rule returns before RelatedMessage is
            // read, so a missing related document does not matter here.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            Types.MessageType messageType = this.Context.MessageType;
            Types.MessageType fakturaRelatedMessageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            XmlDocument fakturaRelatedMessage = this.Context.RelatedMessage;
            XPath xpath = taxPathFactory.newXpath();
            var path = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/BodyEDDInfo/ExciseProductCode";
            // The related-message paths start at /DD801B. A related document with another root
            // yields empty strings, which then differ from any non-empty code in the current
            // message.
            var relatedMessagePath = "/DD801B/Body/EDDContainer/BodyEDD/ExciseProductCode";
            var path2 = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/BodyEDDInfo/CnCode";
            var relatedMessagePath2 = "/DD801B/Body/EDDContainer/BodyEDD/CnCode";
            var entryExciseProductCode = (String)xpath.evaluate(path, message, XPathConstants.STRING);
            var relatedEntryExciseProductCode = (String)xpath.evaluate(relatedMessagePath, fakturaRelatedMessage, XPathConstants.STRING);
            var cnCode = (String)xpath.evaluate(path2, message, XPathConstants.STRING);
            var relatedCnCode = (String)xpath.evaluate(relatedMessagePath2, fakturaRelatedMessage, XPathConstants.STRING);
            // String == in C# compares values, so this is an exact, case-sensitive text
            // comparison; "22" and "22 " differ.
            if (entryExciseProductCode != relatedEntryExciseProductCode)
            {
                SemanticError semanticError2 = new SemanticError();
                semanticError2.setRuleName("RuleBodyEDDInfo");
                semanticError2.setErrorCode(Types.SemanticErrorCode.OTHER);
                semanticError2.setValueLocation(path);
                semanticError2.setFoundValue(entryExciseProductCode);
                semanticError2.Message = "Wartości ExciseProductCode z DD801B i DD818B się różnią.";
                MessageWrapper.AddResult(semanticError2);
            }
            // Checked independently of the product code, so both errors can be raised for the same
            // message.
            if (cnCode != relatedCnCode)
            {
                SemanticError semanticError2 = new SemanticError();
                semanticError2.setRuleName("RuleBodyEDDInfo");
                semanticError2.setErrorCode(Types.SemanticErrorCode.OTHER);
                semanticError2.setValueLocation(path2);
                semanticError2.setFoundValue(cnCode);
                semanticError2.Message = "Wartości CnCode z DD801B i DD818B się różnią.";
                MessageWrapper.AddResult(semanticError2);
            }
        }

        /// <summary>
        /// Matches each BodyExciseExemptionInfo entry of a DD818 message to BodyEDD entries of the
        /// related DD801 whose BodyRecordUniqueReference text is equal. For every match it reports
        /// an ExciseProductCode or CnCode that differs. Entries with no matching reference raise
        /// nothing. Paths are built and evaluated for every pair, so the work grows with the
        /// product of the two entry counts.
        /// </summary>
        internal void RuleBodyExciseExemptionInfo()
        {
            // Same gate as the other related-message rules, so RelatedMessage is not read when the
            // flag is off.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            Types.MessageType messageType = this.Context.MessageType;
            Types.MessageType fakturaRelatedMessageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            XmlDocument fakturaRelatedMessage = this.Context.RelatedMessage;
            XPath xpath = taxPathFactory.newXpath();
            var relatedMessagePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo";
            var path = "/DD801/Body/EDDContainer/BodyEDD";
            // nodeList2 comes from the related message and nodeList from the current one. Their
            // lengths bound the 1-based indexes used to build the positional paths below.
            NodeList nodeList2 = (NodeList)xpath.evaluate(path, fakturaRelatedMessage, XPathConstants.NODESET);
            NodeList nodeList = (NodeList)xpath.evaluate(relatedMessagePath, message, XPathConstants.NODESET);
            for (int i = 1; i <= nodeList.getLength(); i++)
            {
                var docReferenceUuidPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[" + i.ToString() + "]/BodyRecordUniqueReference";
                var docReferenceUuid= (String)xpath.evaluate(docReferenceUuidPath, message, XPathConstants.STRING);
                // Every related entry is examined, not only the first match. If two BodyEDD
                // entries share a reference, the current entry is compared with both and can be
                // reported twice.
                for (int i2 = 1; i2 <= nodeList2.getLength(); i2++)
                {
                    var relatedMessageDocReferenceUuidPath = "/DD801/Body/EDDContainer/BodyEDD[" + i2.ToString() + "]/BodyRecordUniqueReference";
                    var relatedMessageDocReferenceUuid = (String)xpath.evaluate(relatedMessageDocReferenceUuidPath, fakturaRelatedMessage, XPathConstants.STRING);
                    // Example: entry [2] with reference R matches BodyEDD[3] with reference R, so
                    // the codes of [2] are compared with those of [3]. Two entries that both lack
                    // a reference compare as equal empty strings and are matched as well.
                    if (docReferenceUuid == relatedMessageDocReferenceUuid)
                    {
                        var docReferenceCodePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[" + i.ToString() + "]/CnCode";
                        var docReferenceCode = (String)xpath.evaluate(docReferenceCodePath, message, XPathConstants.STRING);
                        var relatedMessageDocReferenceCodePath = "/DD801/Body/EDDContainer/BodyEDD[" + i2.ToString() + "]/CnCode";
                        var relatedMessageDocReferenceCode = (String)xpath.evaluate(relatedMessageDocReferenceCodePath, fakturaRelatedMessage, XPathConstants.STRING);

                        var docReferenceRelatedUuidPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[" + i.ToString() + "]/ExciseProductCode";
                        var docReferenceRelatedUuid = (String)xpath.evaluate(docReferenceRelatedUuidPath, message, XPathConstants.STRING);
                        var relatedMessageDocReferenceRelatedUuidPath = "/DD801/Body/EDDContainer/BodyEDD[" + i2.ToString() + "]/ExciseProductCode";
                        var relatedMessageDocReferenceRelatedUuid = (String)xpath.evaluate(relatedMessageDocReferenceRelatedUuidPath, fakturaRelatedMessage, XPathConstants.STRING);
                        // ExciseProductCode is checked before CnCode, so when both differ the
                        // errors appear in that order. Each error locates the field by the entry's
                        // position in the current message.
                        if (docReferenceRelatedUuid != relatedMessageDocReferenceRelatedUuid)
                        {
                            SemanticError semanticError2 = new SemanticError();
                            semanticError2.setRuleName("RuleBodyExciseExemptionInfo");
                            semanticError2.setErrorCode(Types.SemanticErrorCode.OTHER);
                            semanticError2.setValueLocation("/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[" + i.ToString() + "]/ExciseProductCode");
                            semanticError2.setFoundValue(docReferenceRelatedUuid);
                            semanticError2.Message = "Wartości ExciseProductCode z DD801 i DD818 się różnią.";
                            MessageWrapper.AddResult(semanticError2);
                        }
                        // Compared as plain text, so a code missing on one side and present on the
                        // other is reported with an empty or non-empty found value.
                        if (docReferenceCode != relatedMessageDocReferenceCode)
                        {
                            SemanticError semanticError2 = new SemanticError();
                            semanticError2.setRuleName("RuleBodyExciseExemptionInfo");
                            semanticError2.setErrorCode(Types.SemanticErrorCode.OTHER);
                            semanticError2.setValueLocation("/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[" + i.ToString() + "]/CnCode");
                            semanticError2.setFoundValue(docReferenceCode);
                            semanticError2.Message = "Wartości CnCode z DD801 i DD818 się różnią.";
                            MessageWrapper.AddResult(semanticError2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires a DocumentFinalization element in a DD818B when IsSenderConsignor returns true
        /// for the header's MessageSender and the related message, and rejects the element when it
        /// returns false. Each branch calls IsSenderConsignor with the same arguments. Its result,
        /// paired with whether the element exists, selects the MISSING error, the
        /// NOT_SUPPORTED_HERE error, or no error.
        /// </summary>
        internal void RuleDocumentFinalization()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            Types.MessageType messageType = this.Context.MessageType;
            Types.MessageType fakturaRelatedMessageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            XmlDocument fakturaRelatedMessage = this.Context.RelatedMessage;
            XPath xpath = taxPathFactory.newXpath();
            var documentFinalizationPath = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/DocumentFinalization";
            // BOOLEAN evaluation is true as soon as the element exists, even when it is empty; its
            // content is not inspected.
            var documentFinalizationNode = ((bool)xpath.evaluate(documentFinalizationPath, message, XPathConstants.BOOLEAN));
            var messageSender = "/DD818B/Header/MessageSender";
            // An absent MessageSender yields an empty string, which is still passed to
            // IsSenderConsignor.
            var messageSenderValue = (String)xpath.evaluate(messageSender, message, XPathConstants.STRING);
            if (IsSenderConsignor(messageSenderValue, fakturaRelatedMessage) && !documentFinalizationNode)
            {
                SemanticError semanticError2 = new SemanticError();
                semanticError2.setRuleName("RuleDocumentFinalization");
                // Neither error here sets a found value; only the node location is reported.
                semanticError2.setErrorCode(SemanticErrorCode.MISSING);
                semanticError2.setValueLocation(documentFinalizationPath);
                semanticError2.Message = "Węzeł DocumentFinalization jest wymagany dla wysyłającego DD.";
                this.MessageWrapper.AddResult(semanticError2);
            }
            if (!IsSenderConsignor(messageSenderValue, fakturaRelatedMessage) && documentFinalizationNode)
            {
                SemanticError semanticError2 = new SemanticError();
                semanticError2.setRuleName("RuleDocumentFinalization");
                semanticError2.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError2.setValueLocation(documentFinalizationPath);
                semanticError2.Message = "Węzeł DocumentFinalization nie ma zastosowania.";
                this.MessageWrapper.AddResult(semanticError2);
            }
        }

        /// <summary>
        /// For a DD815B message, reports each of five BodyEDD fields that is present, one
        /// NOT_SUPPORTED_HERE error per field. Each check is a NODE lookup, so a present but empty
        /// element is still reported, with an empty found value. Each field is looked up once, so
        /// it yields at most one error even when several BodyEDD entries carry it.
        /// </summary>
        internal void Rule815BProducts()
        {
            Types.MessageType messageType = this.Context.MessageType;
            XmlDocument message = this.Context.Message;
            var xpath = taxPathFactory.newXpath();
            var notColouredAndMarkedFuelOilsXPath = "";
            var additionalQuantityXPath = "";
            var maxRetailPriceXPath = "";
            var fuelTypeXPath = "";
            var biofuelContentMeetsQualityRequirementsXPath = "";
            if (messageType.Equals(Types.MessageType.DD815B))
            {
                notColouredAndMarkedFuelOilsXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/NotColouredAndMarkedFuelOils";
                additionalQuantityXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/AdditionalQuantity";
                maxRetailPriceXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/MaxRetailPrice";
                fuelTypeXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/FuelType";
                biofuelContentMeetsQualityRequirementsXPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/BiofuelContentMeetsQualityRequirements";
            }
            // The found value below is read with STRING and so holds the text of the first
            // matching element.
            var notColouredAndMarkedFuelOilsXPathNode = (Node)xpath.evaluate(notColouredAndMarkedFuelOilsXPath, message, XPathConstants.NODE);
            if (notColouredAndMarkedFuelOilsXPathNode != null)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("Rule815BProducts");
                semanticError.setErrorCode(Types.SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError.setValueLocation(notColouredAndMarkedFuelOilsXPath);
                semanticError.FoundValue = (String)xpath.evaluate(notColouredAndMarkedFuelOilsXPath, message, XPathConstants.STRING);
                semanticError.Message = "Pole NotColouredAndMarkedFuelOils nie ma zastosowania.";
                MessageWrapper.AddResult(semanticError);
            }
            // Same presence test as above. The fields are independent, so a message can collect up
            // to five errors from this rule.
            var additionalQuantityXPathNode = (Node)xpath.evaluate(additionalQuantityXPath, message, XPathConstants.NODE);
            if (additionalQuantityXPathNode != null)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("Rule815BProducts");
                semanticError.setErrorCode(Types.SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError.setValueLocation(additionalQuantityXPath);
                semanticError.FoundValue = (String)xpath.evaluate(additionalQuantityXPath, message, XPathConstants.STRING);
                semanticError.Message = "Pole AdditionalQuantity nie ma zastosowania.";
                MessageWrapper.AddResult(semanticError);
            }
            var maxRetailPriceXPathNode = (Node)xpath.evaluate(maxRetailPriceXPath, message, XPathConstants.NODE);
            if (maxRetailPriceXPathNode != null)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("Rule815BProducts");
                semanticError.setErrorCode(Types.SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError.setValueLocation(maxRetailPriceXPath);
                semanticError.FoundValue = (String)xpath.evaluate(maxRetailPriceXPath, message, XPathConstants.STRING);
                semanticError.Message = "Pole MaxRetailPrice nie ma zastosowania.";
                MessageWrapper.AddResult(semanticError);
            }
            var fuelTypeXPathNode = (Node)xpath.evaluate(fuelTypeXPath, message, XPathConstants.NODE);
            if (fuelTypeXPathNode != null)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("Rule815BProducts");
                semanticError.setErrorCode(Types.SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError.setValueLocation(fuelTypeXPath);
                semanticError.FoundValue = (String)xpath.evaluate(fuelTypeXPath, message, XPathConstants.STRING);
                semanticError.Message = "Pole FuelType nie ma zastosowania.";
                MessageWrapper.AddResult(semanticError);
            }
            // Last field check; when it raises nothing, the rule ends without any result for this
            // message.
            var biofuelContentMeetsQualityRequirementsXPathNode = (Node)xpath.evaluate(biofuelContentMeetsQualityRequirementsXPath, message, XPathConstants.NODE);
            if (biofuelContentMeetsQualityRequirementsXPathNode != null)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("Rule815BProducts");
                semanticError.setErrorCode(Types.SemanticErrorCode.NOT_SUPPORTED_HERE);
                semanticError.setValueLocation(biofuelContentMeetsQualityRequirementsXPath);
                semanticError.FoundValue = (String)xpath.evaluate(biofuelContentMeetsQualityRequirementsXPath, message, XPathConstants.STRING);
                semanticError.Message = "Pole BiofuelContentMeetsQualityRequirements nie ma zastosowania.";
                MessageWrapper.AddResult(semanticError);
            }
        }
    }
}
