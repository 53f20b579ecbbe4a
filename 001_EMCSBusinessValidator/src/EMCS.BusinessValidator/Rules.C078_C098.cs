/*
 * Applies conditional presence rules C078 to C098 to the excise message held in the shared Context
 * and appends a SemanticError to MessageWrapper for every breach it finds. Most methods choose
 * XPath locations from the MessageType and read a code or a presence flag with a fresh XPath
 * evaluator. They then test whether a field is required or forbidden in that case. C078 and C079
 * are split in two: a collector resolves paths and values, and an Item method applies the test.
 * This lets the same test run once for the whole message, or once per split element of a PL825.
 * For IE818 and PL818 the destination type code comes from the related message, and those two
 * rules report nothing unless the context asks for validation against the related message and
 * movement.
 */
using System;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Extensions;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    /// rules
    public partial class Rules
    {
        /// <summary>
        /// Gathers the destination type code and the presence of the delivery-place trader group
        /// and its StreetName, Postcode and City fields, then passes them to RuleC078Item. For
        /// message types not matched below, every path stays empty and control reaches the shared
        /// evaluation at the end.
        /// </summary>
        internal void RuleC078()
        {
            XmlDocument message = this.Context.Message;
            // Starts as the message itself and is replaced only in the IE818/PL818 branch, where
            // the destination code is read from the related document instead.
            XmlDocument destinationMessage = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            // A new evaluator is created on every call of this rule.
            XPath xpath = taxPathFactory.newXpath();

            // Empty defaults remain for any message type none of the branches below matches.
            String destinationPath = "";
            String groupPath = "";
            String addressPath = "";
            String postcodePath = "";
            String cityPath = "";

            if (messageType.Equals(MessageType.IE801))
            {
                destinationPath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                groupPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader";
                addressPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/StreetName";
                postcodePath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Postcode";
                cityPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/City";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                destinationPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                groupPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";
                addressPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/StreetName";
                postcodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/Postcode";
                cityPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/City";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                destinationPath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                groupPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader";
                addressPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/StreetName";
                postcodePath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Postcode";
                cityPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/City";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                destinationPath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                groupPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader";
                addressPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/StreetName";
                postcodePath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/Postcode";
                cityPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/City";

            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // Without related-message validation there is no IE801 to take the destination
                // code from, so the rule ends here and adds no result.
                if (!this.Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }

                // From here on, destinationPath is evaluated against the related message, while
                // the group and field paths are still evaluated against the current message.
                destinationMessage = this.Context.RelatedMessage;

                // The destination code always comes from the related IE801, whichever of IE818 or
                // PL818 is being validated.
                destinationPath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                // Each ternary picks the IE818 body for IE818; the only other type that can reach
                // this branch is PL818.
                groupPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader";
                addressPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/StreetName" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/StreetName";
                postcodePath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Postcode" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/Postcode";
                cityPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/City" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/City";

            }
            else if (messageType.Equals(MessageType.PL825))
            {
                destinationPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DestinationChanged/DestinationTypeCode";
                groupPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader";
                addressPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader/StreetName";
                postcodePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader/Postcode";
                cityPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader/City";

                // A PL825 can hold several SplitDetailsEad elements. Each one is checked on its
                // own, using paths relative to that split node, and the method returns afterwards
                // without running the shared tail below.
                string lSplitEadPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList nodesSplits = (NodeList)xpath.evaluate(lSplitEadPath, message, XPathConstants.NODESET);

                for (int i = 0; i < nodesSplits.getLength(); i++)
                {
                    Node nodeSplit = nodesSplits.item(i);

                    // This prefix is used only to build error locations; i starts at 0, so the
                    // first split's street is reported as
                    // SplitDetailsEad[0]/DeliveryPlaceTrader/StreetName.
                    String groupPathSplitObst = lSplitEadPath + "[" + i + "]/";

                    // These relative paths replace the absolute ones set above, so every
                    // evaluation in the loop is scoped to the current split node.
                    destinationPath = "DestinationChanged/DestinationTypeCode";
                    groupPath = "DeliveryPlaceTrader";
                    addressPath = "DeliveryPlaceTrader/StreetName";
                    postcodePath = "DeliveryPlaceTrader/Postcode";
                    cityPath = "DeliveryPlaceTrader/City";

                    // A STRING evaluation yields the empty string when the split has no
                    // DestinationChanged code, and RuleC078Item then treats it as a code other
                    // than 1.
                    var lDestinationChangedTypeCode = (String)xpath.evaluate(destinationPath, nodeSplit, XPathConstants.STRING);
                    // Under XPath rules, a BOOLEAN evaluation of a location path is true when it
                    // selects at least one node, so these flags record presence, not whether the
                    // element has content.
                    var lGroupExists = (bool)xpath.evaluate(groupPath, nodeSplit, XPathConstants.BOOLEAN);
                    var lAddrrExists = (bool)xpath.evaluate(addressPath, nodeSplit, XPathConstants.BOOLEAN);
                    var lPostcodeExists = (bool)xpath.evaluate(postcodePath, nodeSplit, XPathConstants.BOOLEAN);
                    var lCityExists = (bool)xpath.evaluate(cityPath, nodeSplit, XPathConstants.BOOLEAN);

                    // Presence was tested relative to the split node, but the locations passed on
                    // are the absolute split prefix plus the relative path, so the errors point
                    // into the right split.
                    this.RuleC078Item(groupPathSplitObst + addressPath, groupPathSplitObst + postcodePath, groupPathSplitObst + cityPath, lDestinationChangedTypeCode, lGroupExists, lAddrrExists, lPostcodeExists, lCityExists);
                }
              
                return;
            }

            // The result is used through getTextContent straight away, so the DestinationTypeCode
            // element must exist in destinationMessage for this step to succeed.
            Node node = (Node)xpath.evaluate(destinationPath, destinationMessage, XPathConstants.NODE);
            var destinationChangedTypeCode = node.getTextContent();


            // Presence is always checked in the current message, even when the code came from the
            // related IE801.
            var groupExists = (bool)xpath.evaluate(groupPath, message, XPathConstants.BOOLEAN);
            var addrrExists = (bool)xpath.evaluate(addressPath, message, XPathConstants.BOOLEAN);
            var postcodeExists = (bool)xpath.evaluate(postcodePath, message, XPathConstants.BOOLEAN);
            var cityExists = (bool)xpath.evaluate(cityPath, message, XPathConstants.BOOLEAN);

            this.RuleC078Item(addressPath, postcodePath, cityPath, destinationChangedTypeCode, groupExists, addrrExists, postcodeExists, cityExists);
        }

        /// <summary>
        /// Applies C078. When the destination code is anything other than "1" and the trader group
        /// exists, each missing StreetName, Postcode or City produces its own MISSING error at the
        /// location passed in. For example, code "3" with the group present and only City absent
        /// gives one error at cityPath. Code "1", or an absent group, gives none.
        /// </summary>
        void RuleC078Item(String addressPath, String postcodePath, String cityPath, String value, bool groupExists, bool addressExists, bool postcodeExists, bool cityExists)
        {
            // value must not be null; both callers pass the text of an XPath result.
            if (!value.Equals("1"))
            {
                // The three checks are independent, so a single call can add up to three errors.
                if (groupExists && !addressExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C078");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(addressPath);
                    this.MessageWrapper.AddResult(error);
                }
                if (groupExists && !postcodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C078");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(postcodePath);
                    this.MessageWrapper.AddResult(error);
                }
                if (groupExists && !cityExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C078");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(cityPath);
                    this.MessageWrapper.AddResult(error);
                }
            }
        }

    
        /// <summary>
        /// Mirrors RuleC078 for the TraderName field. It uses the same per-type path choice, the
        /// same related-message handling for IE818 and PL818, and the same per-split loop for
        /// PL825, before handing over to RuleC079Item.
        /// </summary>
        internal void RuleC079()
        {

            XmlDocument message = this.Context.Message;
            XmlDocument destinationMessage = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            String destinationPath = "";
            String groupPath = "";
            String namePath = "";
            // Both variables are declared up front because the split loop and the shared tail both
            // assign them.
            Node node = null;
            String destinationChangedTypeCode = "";

            if (messageType.Equals(MessageType.IE801))
            {
                destinationPath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                groupPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader";
                namePath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/TraderName";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                destinationPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                groupPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";
                namePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/TraderName";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                destinationPath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                groupPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader";
                namePath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/TraderName";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                destinationPath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                groupPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader";
                namePath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/TraderName";
            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // Skips the rule entirely when there is no related-message validation, just as
                // C078 does.
                if (!this.Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }

                // The destination code for IE818/PL818 is taken from the related message;
                // TraderName presence is still tested in the current one.
                destinationMessage = this.Context.RelatedMessage;

                destinationPath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                groupPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader";
                namePath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/TraderName" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/TraderName";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                destinationPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DestinationChanged/DestinationTypeCode";
                groupPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader";
                namePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DeliveryPlaceTrader/TraderName";


                string lSplitEadPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                // Each SplitDetailsEad node becomes the context node for the relative paths set
                // inside the loop.
                NodeList nodesSplits = (NodeList)xpath.evaluate(lSplitEadPath, message, XPathConstants.NODESET);

                for (int i = 0; i < nodesSplits.getLength(); i++)
                {
                    node = nodesSplits.item(i);

                    // Builds the absolute prefix used only for the reported location, starting at
                    // index 0 like the C078 loop.
                    String groupPathSplitObst = lSplitEadPath + "[" + i + "]/";
                    
                    destinationPath = "DestinationChanged/DestinationTypeCode";
                    groupPath = "DeliveryPlaceTrader";
                    namePath = "DeliveryPlaceTrader/TraderName";

                    // A missing code inside a split becomes the empty string, which RuleC079Item
                    // treats as a code other than "4".
                    destinationChangedTypeCode = (String)xpath.evaluate(destinationPath, node, XPathConstants.STRING);
                    var lGroupExists = (bool)xpath.evaluate(groupPath, node, XPathConstants.BOOLEAN);
                    var lNameExists = (bool)xpath.evaluate(namePath, node, XPathConstants.BOOLEAN);
                    // The location is the split prefix plus DeliveryPlaceTrader/TraderName, while
                    // the two flags were read relative to the split node.
                    this.RuleC079Item(groupPathSplitObst + namePath, lGroupExists, lNameExists, destinationChangedTypeCode);
                }
                // Returns so that the PL825 case never reaches the absolute-path evaluation below.
                return;
            }

            // Shared tail for the non-split types. The DestinationTypeCode element must be present
            // in destinationMessage, because its text is read directly.
            node = (Node)xpath.evaluate(destinationPath, destinationMessage, XPathConstants.NODE);
            destinationChangedTypeCode = node.getTextContent();


            var groupExists = (bool)xpath.evaluate(groupPath, message, XPathConstants.BOOLEAN);
            var nameExists = (bool)xpath.evaluate(namePath, message, XPathConstants.BOOLEAN);

            this.RuleC079Item(namePath, groupExists, nameExists, destinationChangedTypeCode);
        }

        /// <summary>
        /// Applies C079. Any destination code other than "4", with the trader group present and
        /// TraderName absent, adds one MISSING error at valueLocation. For example, code "1" with
        /// the group but no name gives one error. Code "4", or no group at all, gives none.
        /// </summary>
        void RuleC079Item(String valueLocation, bool groupExists, bool traderExists, String value)
        {
            if (!value.Equals("4"))
            {
                if (groupExists && !traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C079");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(valueLocation);
                    this.MessageWrapper.AddResult(error);
                }
            }
        }
       
        ////Universal rule
        internal void RuleC084()
        {
            // Sets paths only for IE801, PL815 and PL814. Unlike C078 and C079, there is no
            // related-message branch, and the code is read from the current message.
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            String destinationPath = "";
            String excisePath = "";

            if (messageType.Equals(MessageType.IE801))
            {
                destinationPath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                excisePath = "/IE801/Body/EADContainer/ComplementConsigneeTrader";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                destinationPath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                excisePath = "/PL815/Body/SubmittedDraftOfEAD/ComplementConsigneeTrader";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                destinationPath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                excisePath = "/PL814/Body/SubmittedDraftOfDelivery/ComplementConsigneeTrader";
            }

            Node destinationNode = (Node)xpath.evaluate(destinationPath, message, XPathConstants.NODE);
            // The destination code element must be present, because its text is read from the
            // returned node without any other handling.
            String destinationChangedTypeCode = destinationNode.getTextContent();

            // True when at least one ComplementConsigneeTrader element is present in the message.
            var excisePathExists = (bool)xpath.evaluate(excisePath, message, XPathConstants.BOOLEAN);

         

            // Two-way rule. With code "5" the complement consignee group is required, and its
            // absence is reported as MISSING. With any other code the group is forbidden, and its
            // presence is reported as NOT_SUPPORTED_HERE. For example, code "2" with the group
            // present adds one NOT_SUPPORTED_HERE error at excisePath.
            if (destinationChangedTypeCode.Equals("5"))
            {
                if (!excisePathExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C084");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(excisePath);
                    this.MessageWrapper.AddResult(error);
                }

            }
            else if(excisePathExists)
            { 
                    SemanticError error = new SemanticError();
                    error.setRuleName("C084");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(excisePath);
                    this.MessageWrapper.AddResult(error);
            }
        }


        /// <summary>
        /// Requires SupportingEvidence in an IE717 control report when the reason for control is
        /// "2"; only IE717 paths are set.
        /// </summary>
        internal void RuleC090()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            String reasonForControlPath = "";
            String supportingEvidencePath = "";

            if (messageType.Equals(MessageType.IE717))
            {
                reasonForControlPath = "/IE717/Body/ControlReportEnvelope/ControlReport/ReasonForControl";
                supportingEvidencePath = "/IE717/Body/ControlReportEnvelope/ControlReport/SupportingEvidence";
            }


            // STRING evaluation returns the empty string when ReasonForControl is missing, so a
            // missing reason never triggers this rule.
            String reasonForControlSelect = (String)xpath.evaluate(reasonForControlPath, message, XPathConstants.STRING);

            // Only code "2" makes SupportingEvidence mandatory; no other code forbids it.
            if (reasonForControlSelect.Equals("2"))
            {
                // The presence check runs only inside this branch, because only this case needs
                // it.
                bool supportingEvidencePathExist = (bool)xpath.evaluate(supportingEvidencePath, message, XPathConstants.BOOLEAN);

                if (!supportingEvidencePathExist)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C090");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(supportingEvidencePath);
                    this.MessageWrapper.AddResult(error);
                }
            }
        }


        /// <summary>
        /// Checks each body-report item of a receipt report so that IndicatorOfShortageOrExcess and
        /// ObservedShortageOrExcess are either both present or both absent.
        /// </summary>
        internal void RuleC094()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            // Any type other than IE818 falls to the PL818 path; the DD818 override below must
            // come after this line for DD818 to get its own path.
            String bodyReport = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";

            if (messageType == MessageType.DD818)
            {
                bodyReport = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
            }


            NodeList bodyReportList = (NodeList)xpath.evaluate(bodyReport, message, XPathConstants.NODESET);

            // Each item is tested with relative paths against its own node, and its index goes
            // into the reported location.
            for (int countOfSet = 0; countOfSet < bodyReportList.getLength(); countOfSet++)
            {
                Node node = bodyReportList.item(countOfSet);

                String indicatorOfShortageOrExcessPath = "IndicatorOfShortageOrExcess";
                String observedShortageOrExcessPath = "ObservedShortageOrExcess";

                bool indicatorOfShortageOrExcessExist = (bool)xpath.evaluate(indicatorOfShortageOrExcessPath, node, XPathConstants.BOOLEAN);
                bool observedShortageOrExcessExist = (bool)xpath.evaluate(observedShortageOrExcessPath, node, XPathConstants.BOOLEAN);


                // An indicator without an observation is reported as MISSING, and an observation
                // without an indicator as NOT_SUPPORTED_HERE. For example, item 2 holding only the
                // indicator adds a MISSING error at bodyReport[2]/ObservedShortageOrExcess.
                if (indicatorOfShortageOrExcessExist)
                {
                    if (!observedShortageOrExcessExist)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("C094");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(bodyReport + "[" + countOfSet + "]/" + observedShortageOrExcessPath);
                        // Besides the code, the error carries a Polish-language message text for
                        // the user.
                        error.Message = "Pole jest wymagane jeżeli podano wskaźnik w polu 'Niedobór lub nadwyżka'.";
                        this.MessageWrapper.AddResult(error);
                    }
                }
                else if (observedShortageOrExcessExist)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C094");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(bodyReport + "[" + countOfSet + "]/" + observedShortageOrExcessPath);
                    error.Message = "Pole nie ma zastosowania jeżeli nie ustawiono wskaźnika w polu 'Niedobór lub nadwyżka'.";
                    this.MessageWrapper.AddResult(error);
                }
            }

        }

        /// <summary>
        /// Forbids RefusedQuantity on a receipt item unless the global conclusion is "4" or the
        /// item carries IndicatorOfShortageOrExcess. It handles IE818, PL818 and DD818.
        /// </summary>
        internal void RuleC095()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            String globalConclusionOfReceiptPath = "";
            String bodyReport = "";
            if (messageType.Equals(MessageType.IE818))
            {
                globalConclusionOfReceiptPath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                bodyReport = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                globalConclusionOfReceiptPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                bodyReport = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
            }
            else if (messageType.Equals(MessageType.DD818))
            {
                globalConclusionOfReceiptPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/GlobalConclusionOfReceipt";
                bodyReport = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
            }

            String refusedQuantityPath = "RefusedQuantity";
            String indicatorOfShortageOrExcessPath = "IndicatorOfShortageOrExcess";

            // The global conclusion is read once and applies to every item. If it is missing it
            // becomes the empty string, which counts as a value other than "4".
            String conclusionReceipt = (String)xpath.evaluate(globalConclusionOfReceiptPath, message, XPathConstants.STRING);
            NodeList bodyReportList = (NodeList)xpath.evaluate(bodyReport, message, XPathConstants.NODESET);

            for (int countOfItem = 0; countOfItem < bodyReportList.getLength(); countOfItem++)
            {
                Node node = bodyReportList.item(countOfItem);
                var indicatorOfShortageOrExcess = (bool)xpath.evaluate(indicatorOfShortageOrExcessPath, node, XPathConstants.BOOLEAN);
                // Evaluated against the same item node as the indicator, so both flags describe
                // one item.
                bool refusedQuantityExist = (bool)xpath.evaluate(refusedQuantityPath, bodyReportList.item(countOfItem), XPathConstants.BOOLEAN);

                // All three conditions must hold for an error. For example, conclusion "3" with
                // item 0 holding RefusedQuantity and no indicator adds an error at
                // bodyReport[0]/RefusedQuantity. The same item with the indicator, or conclusion
                // "4", adds none.
                if (refusedQuantityExist && !conclusionReceipt.Equals("4") && !indicatorOfShortageOrExcess)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C095");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(bodyReport + "[" + countOfItem + "]/" + refusedQuantityPath);
                    error.Message = "Pole nie ma zastosowania jeżeli kod ogólnych wyników odbioru ma wartość inną niż 4 i nie ustawiono wskaźnika 'Niedobór lub nadwyżka'.";
                    this.MessageWrapper.AddResult(error);
                }
            }



        }

        /// <summary>
        /// Checks ImportSad against OriginTypeCode at fixed IE801 locations; the paths do not
        /// depend on the message type.
        /// </summary>
        internal void RuleC096()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            String originTypeCodePath = "/IE801/Body/EADContainer/Ead/OriginTypeCode";
            String importSadPath = "/IE801/Body/EADContainer/Ead/ImportSad";
            // A missing OriginTypeCode gives the empty string, which counts as a code other than
            // "2".
            String originTypeCodeValue = (String)xpath.evaluate(originTypeCodePath, message, XPathConstants.STRING);
            var importSadValue = (bool)xpath.evaluate(importSadPath, message, XPathConstants.BOOLEAN);

            // Two-way rule like C084. With origin code "2", ImportSad is required (MISSING). With
            // any other code it is forbidden (NOT_SUPPORTED_HERE).
            if (originTypeCodeValue.Equals("2"))
            {
                if (!importSadValue)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C096");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(importSadPath);
                    this.MessageWrapper.AddResult(error);
                }
            }
            else if (importSadValue)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("C096");
                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                error.setValueLocation(importSadPath);
                this.MessageWrapper.AddResult(error);

            }
        }

        /// <summary>
        /// A one-directional counterpart of C096 for the PL815 draft. It only forbids ImportSad
        /// when the origin code is not "2", and it never reports ImportSad as missing.
        /// </summary>
        internal void RuleC097()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            String originTypeCodePath = "";
            String importSadPath = "";

            // Only PL815 sets the paths; for other types they stay empty.
            if (messageType.Equals(MessageType.PL815))
            {
                originTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                importSadPath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/ImportSad";

            }
            String originTypeCodeValue = (String)xpath.evaluate(originTypeCodePath, message, XPathConstants.STRING);
            var importSadExists = (bool)xpath.evaluate(importSadPath, message, XPathConstants.BOOLEAN);

            // An origin code of "2" allows ImportSad but does not demand it here.
            if (!originTypeCodeValue.Equals("2"))
            {
                if (importSadExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C097");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(importSadPath);
                    this.MessageWrapper.AddResult(error);

                }
            }
        }

        /// <summary>
        /// In an IE839 refusal, at least one of the CEadVal or NEadSub elements must be present.
        /// </summary>
        internal void RuleC098()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            String COnSadPath = "";
            String NOnSadPath = "";
           
            if (messageType.Equals(MessageType.IE839))
            {
                COnSadPath = "/IE839/Body/RefusalByCustoms/CEadVal";
                NOnSadPath = "/IE839/Body/RefusalByCustoms/NEadSub";

            }
            // Both lists are fetched from the whole message; only their sizes matter below.
            NodeList COnSadPathList = (NodeList)xpath.evaluate(COnSadPath, message, XPathConstants.NODESET);
            NodeList NOnSadPathList = (NodeList)xpath.evaluate(NOnSadPath, message, XPathConstants.NODESET);

            // Only when both lists are empty does the rule fire, and it then adds two MISSING
            // errors, one at each alternative location. If either element is present, nothing is
            // reported.
            if (COnSadPathList.Count == 0 && NOnSadPathList.Count == 0)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("C098");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(COnSadPath);
                this.MessageWrapper.AddResult(error);

                // A new SemanticError is created rather than reusing the first one, so the error
                // already added keeps CEadVal as its location.
                error = new SemanticError();
                error.setRuleName("C098");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(NOnSadPath);
                this.MessageWrapper.AddResult(error);

            }
        }
    }
}
