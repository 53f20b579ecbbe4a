/*
 * Checks trader-related restrictions in excise movement messages by reading the XML through XPath
 * expressions and adding a SemanticError to MessageWrapper for each violation it finds.
 * RuleConsigneesRestrictions compares the sender of a DD818B report with the consignees it lists
 * and with the related DD801B document. RuleDD_TraderType walks the consignor, the dispatch place,
 * the consignees and the delivery places of a DD815 or DD815B draft, and passes each type it reads
 * to CheckTraderSP and CheckTraderTypes. RuleDD_NewTraderType compares the new consignee of a
 * DD813 with the consignee of the related message. All rules read their input from Context, and
 * errors accumulate, so one message can collect several errors from one rule.
 */
using EMCS.BusinessValidator.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using XPath = EMCS.BusinessValidator.Utils.XPath;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Inclusive integer bounds used by isLpgCnCode; for example 27111300 falls inside the
        /// range, while the seven-digit 2711121 parses to a smaller number and falls outside.
        /// </summary>
        private static int _lpgCnCodesStart = 27111211;
        private static int _lpgCnCodesEnd = 27111900;
        private static List<string> allowedImportTraderTypes = new List<string> { "4", "3", "7" };
        /// <summary>
        /// Message templates take a field name as {0}; the two product-related templates also take
        /// the product code as {1}, to be filled with string.Format.
        /// </summary>
        private static class ErrorMessage
        {
            public static readonly string EmcsOnlyField = "Pole '{0}' powinno być wypełnione tylko w przypadku komunikatów wysyłanych przez system EMCS";
            public static readonly string RequiredField = "Pole '{0}' jest wymagane";
            public static readonly string RequiredAttribute = "Atrybut '{0}' jest wymagany";
            public static readonly string InvalidDDArc = "Podany numer DDARC jest niepoprawny";
            public static readonly string InvalidDictionaryValue = "Podana wartość w polu '{0}' nie jest poprawną wartością słownikową";
            public static readonly string InexistentProduct = "Wyrób o kodzie akcyzowym '{0}' nie istnieje.";
            public static readonly string UnsupportedFieldForProduct = "Pole '{0}' nie może być wypełnione dla wyrobu '{1}'";
            public static readonly string RequiredFieldForProduct = "Pole '{0}' musi być wypełnione dla wyrobu '{1}'";
            public static readonly string ValueCantBeZero = "Wartość pola '{0}' nie może wynosić '0'";
        }

        /// <summary>
        /// Reguła - ograniczenia w sekcji 'Odbiorcy'
        /// </summary>
        internal void RuleConsigneesRestrictions()
        {
            // Every check below needs the related message, so the rule adds nothing when
            // related-message validation is switched off.
            if (!Context.ValidateWithRelatedMessageAndMovement) return;
            MessageType messageType = Context.MessageType;
            MessageType relatedMessageType = Context.MessageType;
            XmlDocument message = Context.Message;
            XmlDocument relatedMessage = Context.RelatedMessage;
            XPath xPath = this.taxPathFactory.newXpath();
            string exprSender = "/DD818B/Header/MessageSender";
            // The sender identifier is later compared against the personal id, the tax number and
            // the excise number of each consignee.
            string sender = (string)xPath.evaluate(exprSender, message, XPathConstants.STRING);
            string exprConsignees = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
            NodeList consignees = ((NodeList)xPath.evaluate(exprConsignees, message, XPathConstants.NODESET));

            bool isSenderConsignor = IsSenderConsignor(sender, relatedMessage);
            SemanticError error;
            // A sender that is not the consignor must list exactly one consignee, so zero or two
            // entries both give this error; the per-consignee loop still runs afterwards.
            if (isSenderConsignor == false && consignees.getLength() != 1)
            {
                error = new SemanticError();
                error.setRuleName("RuleConsigneesRestrictions");
                error.setErrorCode(SemanticErrorCode.OTHER);
                error.setValueLocation(exprConsignees);
                error.Message = "Sekcja 'Odbiorcy' zawiera niepoprawną liczbę odbiorców, podmiot odbierający może podać tylko jednego odbiorcę.";
                MessageWrapper.AddResult(error);
            }

            // XPath positions start at 1, so the counter runs from 1 to the node count inclusive;
            // with no ConsigneeTraders the loop body never runs.
            for (int consigneNo = 1; consigneNo <= consignees.getLength(); consigneNo++)
            {
                string exprConsigneeTrader = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + consigneNo.ToString() + "]/ConsigneeTrader";
                string exprPlaceOfDel = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + consigneNo.ToString() + "]/DeliveryPlaceTrader";
                string consigneeTraderType = GetTraderType(message, xPath, exprConsigneeTrader);
                bool isPlaceOfDelExist = (bool)xPath.evaluate(exprPlaceOfDel, message, XPathConstants.BOOLEAN);
                // When a delivery place exists and has type "1", that place takes over from the
                // consignee: its type and path are used for the identity check and for error
                // locations below.
                if (isPlaceOfDelExist)
                {
                    string placeOfDelTraderType = GetTraderType(message, xPath, exprPlaceOfDel);
                    if (placeOfDelTraderType == "1")
                    {
                        consigneeTraderType = "1";
                        exprConsigneeTrader = exprPlaceOfDel;
                    }
                }
                string consigneeId = (string)(xPath.evaluate(exprConsigneeTrader + "/Traderid/PersonalId", message, XPathConstants.STRING));
                string consigneeVAT = (string)(xPath.evaluate(exprConsigneeTrader + "/Traderid/TaxNumber", message, XPathConstants.STRING));
                string consigneeExciseNumber = (string)(xPath.evaluate(exprConsigneeTrader + "/Traderid/ExciseNumber", message, XPathConstants.STRING));
                // The sender counts as the consignee if it equals any one of the three
                // identifiers.
                bool isConsignee = (consigneeId == sender) || (consigneeVAT == sender) || (consigneeExciseNumber == sender);
                string exprCode = "/DD801B/Body/EDDContainer/BodyEDD/CnCode";
                string exprProductCode = "/DD801B/Body/EDDContainer/BodyEDD/ExciseProductCode";
                // These values come from the related message and do not depend on the loop index,
                // so they are the same for every consignee.
                string cnCode = (string)(xPath.evaluate(exprCode, relatedMessage, XPathConstants.STRING));
                string productCode = (string)(xPath.evaluate(exprProductCode, relatedMessage, XPathConstants.STRING));

                string exprRelatedMessageConsigneeTraders = "/DD801B/Body/EDDContainer/ConsigneeTraders";
                NodeList relatedMessageConsineeTraders = ((NodeList)xPath.evaluate(exprRelatedMessageConsigneeTraders, relatedMessage, XPathConstants.NODESET));
                bool relatedMessageHasConsignees = relatedMessageConsineeTraders.getLength() > 0;
                // The exception applies only when the related DD801B lists no ConsigneeTraders,
                // _aviationCodes has an entry for the product code that contains the CN code, and
                // the consignee type is "8", "7" or "4".
                bool isCodeAndProductAllowed = !relatedMessageHasConsignees && _aviationCodes.ContainsKey(productCode) && _aviationCodes[productCode].Contains(cnCode)
                                                        && (consigneeTraderType == "8" || consigneeTraderType == "7" || consigneeTraderType == "4");

                // The branches are exclusive and checked in order. A consignor reporting for
                // someone else needs a type "8" consignee or the code exception. A non-consignor
                // must match the consignee. A sender who is both gets a place check. A consignor
                // matching the consignee never reaches this first branch.
                if (isSenderConsignor && !isConsignee && consigneeTraderType != "8" && !isCodeAndProductAllowed)
                {
                    error = new SemanticError();
                    error.setRuleName("RuleConsigneesRestrictions");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(exprConsigneeTrader);
                    error.Message = "Podmiot wysyłający może przekazać raport odbioru tylko w imieniu podmiotów nieobjętych systemem.";
                    MessageWrapper.AddResult(error);
                }
                else if (isSenderConsignor == false && isConsignee == false)
                {
                    // Reached when the sender is neither the consignor nor any identifier of this
                    // consignee entry.
                    error = new SemanticError();
                    error.setRuleName("RuleConsigneesRestrictions");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(exprConsigneeTrader);
                    error.Message = "Podmiot odbierający w sekcji 'Odbiorcy' jest niezgodny z wysyłającym komunikat.";
                    MessageWrapper.AddResult(error);
                }
                else if (isSenderConsignor == true && isConsignee == true)
                {
                    // Existence of the dispatch place in the related document must match existence
                    // of a delivery place in this entry.
                    string exprPlaceOfDep = "/DD801B/Body/EDDContainer/PlaceOfDispatchTrader";
                    bool isPlaceOfDep = (bool)(xPath.evaluate(exprPlaceOfDep, relatedMessage, XPathConstants.BOOLEAN));
                    // Both present or both absent pass. A delivery place without a dispatch place
                    // reports that the place does not apply, and a dispatch place without a
                    // delivery place reports that it is required.
                    if (isPlaceOfDelExist && !isPlaceOfDep)
                    {
                        error = new SemanticError();
                        error.setRuleName("RuleConsigneesRestrictions");
                        error.setErrorCode(SemanticErrorCode.OTHER);
                        // The location points at the whole ConsigneeTraders entry, not at one
                        // trader, because the mismatch concerns the pairing of the two sections.
                        error.setValueLocation("/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + consigneNo.ToString() + "]");
                        error.Message = "Podmiot odbierający w sekcji 'Odbiorcy' jest niezgodny z podmiotem wysyłającym. Miejsce odbioru nie ma zastosowania!";
                        MessageWrapper.AddResult(error);
                    }
                    else if (isPlaceOfDelExist == false && isPlaceOfDep == true)
                    {
                        error = new SemanticError();
                        error.setRuleName("RuleConsigneesRestrictions");
                        error.setErrorCode(SemanticErrorCode.OTHER);
                        error.setValueLocation("/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[" + consigneNo.ToString() + "]");
                        error.Message = "Podmiot odbierający w sekcji 'Odbiorcy' jest niezgodny z podmiotem wysyłającym. Miejsce odbioru jest wymagane!";
                        MessageWrapper.AddResult(error);
                    }
                }


            }
        }

        /// <summary>
        /// Checks if a CN code falls into the LPG code category
        /// </summary>
        /// <param name="CNCode">CN code of a good</param>
        /// <returns>True if CN code is a part of LPG category, false otherwise</returns>
        private bool isLpgCnCode(string CNCode)
        {
            // Returns true when the parsed code lies within the inclusive range: "27111900" gives
            // true, "27112100" gives false.
            int CNInt;
            try
            {
                // Any parse failure, such as null, non-digit text or a value beyond the int range,
                // is rethrown as ArgumentException, so callers see one exception type.
                CNInt = int.Parse(CNCode);
            }
            catch(Exception)
            {
                throw new ArgumentException("Podany kod CN nieprawidłowy");
            }


            return (CNInt >= _lpgCnCodesStart) && (CNInt <= _lpgCnCodesEnd);
        }

        /// <summary>
        /// Checks whether a trader type is exempted from usage
        /// </summary>
        /// <param name="deliveryTraderType">Type of a trader</param>
        /// <returns>True if the trader type is exempted, false otherwise</returns>
        private bool IsTraderExemptedFromUsage(string deliveryTraderType)
        {
            // Only "7" and "4" return true; every other value, null included, falls through to
            // false.
            switch(deliveryTraderType)
            {
                case "7":
                case "4":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether a type of excise duty rate is exempted from usage
        /// </summary>
        /// <param name="dutyRateType">Type of an excise duty rate</param>
        /// <returns>True if the duty rate type is exempted, false otherwise</returns>
        private bool IsGoodsExciseDutyRateExemptedFromUsage(string dutyRateType)
        {
            // Only the rate type "2" returns true; any other value returns false.
            switch (dutyRateType)
            {
                case "2":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reguła - flaga 'Tryb odroczony' nie może być stawiana w przypadku importu
        /// </summary>
        internal void RuleDD_DefferedSubmissionFlag()
        {

            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String exprDefferedSubmissionFlag = "";
            String exprDeliveryDocumentMode = "";

            // Only DD815 sets the paths; the flag and the mode are read from the DDDraft section.
            if (@messageType.Equals(MessageType.DD815))
            {
                exprDefferedSubmissionFlag = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeferredSubmissionFlag";
                exprDeliveryDocumentMode = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
            }

            // The BOOLEAN evaluation tests whether the node exists before its text is read; an
            // absent flag or mode defaults to "0".
            string def = (bool)xPath.evaluate(exprDefferedSubmissionFlag, message, XPathConstants.BOOLEAN) == true ? (string)xPath.evaluate(exprDefferedSubmissionFlag, message, XPathConstants.STRING) : "0";
            string root = (bool)xPath.evaluate(exprDeliveryDocumentMode, message, XPathConstants.BOOLEAN) == true ? (string)xPath.evaluate(exprDeliveryDocumentMode, message, XPathConstants.STRING) : "0";

            // An error is raised only for the pair mode "2" and flag "1"; the error message calls
            // this the import case, and the expected value is "0".
            if (root == "2" & def == "1")
            {
                SemanticError error;
                error = new SemanticError();
                error.setRuleName("RuleDD_DefferedSubmissionFlag");
                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                error.setValueLocation(exprDefferedSubmissionFlag);
                error.setExpectedValue("0");
                error.Message = "W przypadku importu nie jest możliwa wysyłka towarów w trybie odroczonym";
                MessageWrapper.AddResult(error);
            }

        }

        /// <summary>
        /// Checks trader and place types of a DD815 or DD815B draft. The consignor side is handled
        /// once, and the consignee side is handled once for DD815 or once per ConsigneeTraders
        /// entry for DD815B.
        /// </summary>
        internal void RuleDD_TraderType()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            string exprConsignor = "";
            string exprPlaceOfDispatch = "";
            string exprConsignee = "";
            string exprPlaceOfDelivery = "";
            string exprConsignees = "";

            if (@messageType.Equals(MessageType.DD815))
            {
                exprConsignor = "/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader";
                exprPlaceOfDispatch = "/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader";
                exprConsignee = "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader";
                exprPlaceOfDelivery = "/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader";
            }
            else if (@messageType == MessageType.DD815B)
            {
                exprConsignor = "/DD815B/Body/SubmittedDraftOfEDD/ConsignorTrader";
                exprPlaceOfDispatch = "/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader";
                exprConsignees = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders";
            }

            bool placeOfDispatch = (bool)(xPath.evaluate(exprPlaceOfDispatch, message, XPathConstants.BOOLEAN));
            string consignorType = GetTraderType(message, xPath, exprConsignor);
            CheckTraderSP(exprConsignor, consignorType);
            // The place type stays null when the place section is absent; CheckTraderTypes tests
            // placeExists before it relies on the type.
            string placeOfDispatchType = placeOfDispatch ? GetTraderType(message, xPath, exprPlaceOfDispatch) : null;
            CheckTraderTypes(true, consignorType, exprConsignor, placeOfDispatch, placeOfDispatchType, exprPlaceOfDispatch);

            // DD815B holds a list of consignee entries with a delivery place each, while the other
            // path uses the single consignee and delivery-place paths set for DD815.
            if (messageType == MessageType.DD815B)
            {
                NodeList consignees = (NodeList)xPath.evaluate(exprConsignees, message, XPathConstants.NODESET);
                // Entries are addressed by 1-based XPath position, building paths such as
                // ConsigneeTraders[2]/ConsigneeTrader.
                for (var consigneeId = 1; consigneeId <= consignees.getLength(); consigneeId++)
                {
                    exprConsignee = exprConsignees + "[" + consigneeId.ToString() + "]/ConsigneeTrader";
                    exprPlaceOfDelivery = exprConsignees + "[" + consigneeId.ToString() + "]/DeliveryPlaceTrader";
                    bool placeOfDelivery = (bool)(xPath.evaluate(exprPlaceOfDelivery, message, XPathConstants.BOOLEAN));
                    string consigneeType = GetTraderType(message, xPath, exprConsignee);
                    CheckTraderSP(exprConsignee, consigneeType);
                    string placeOfDeliveryType = placeOfDelivery ? GetTraderType(message, xPath, exprPlaceOfDelivery) : null;
                    CheckTraderTypes(false, consigneeType, exprConsignee, placeOfDelivery, placeOfDeliveryType, exprPlaceOfDelivery);
                }
            }
            else
            {
                // A type "1" consignee here is reported by both CheckTraderSP and
                // CheckTraderTypes, each with its own error code and message.
                bool placeOfDelivery = (bool)(xPath.evaluate(exprPlaceOfDelivery, message, XPathConstants.BOOLEAN));
                string consigneeType = GetTraderType(message, xPath, exprConsignee);
                CheckTraderSP(exprConsignee, consigneeType);
                string placeOfDeliveryType = placeOfDelivery ? GetTraderType(message, xPath, exprPlaceOfDelivery) : null;
                CheckTraderTypes(false, consigneeType, exprConsignee, placeOfDelivery, placeOfDeliveryType, exprPlaceOfDelivery);
            }
        }

        /// <summary>
        /// Compares the new consignee type in a DD813 with the consignee type in the related DD801
        /// or DD818B; of all the pairs, only "4" changing to "7" is rejected.
        /// </summary>
        internal void RuleDD_NewTraderType()
        {
            if (!this.Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();
            XmlDocument relatedMessage = this.Context.RelatedMessage;
            string relatedRootPath = "";
            string rootPath = "/DD813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader";
            bool isRelatedDD801 = this.Context.RelatedMessageType == MessageType.DD801;
            if (isRelatedDD801)
            {
                relatedRootPath = "/DD801/Body/EDDContainer/ConsigneeTrader";
            }
            bool isRelatedDD818B = this.Context.RelatedMessageType == MessageType.DD818B;
            if (isRelatedDD818B)
            {
                // For a related DD818B only the first ConsigneeTraders entry is compared.
                relatedRootPath = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[1]/ConsigneeTrader";
            }
            string relatedTraderType = this.GetTraderType(relatedMessage, xPath, relatedRootPath);
            string newTraderType = this.GetTraderType(message, xPath, rootPath);
            bool isChangeForbidden = relatedTraderType == "4" && newTraderType == "7";
            if (isChangeForbidden)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("DD_NewTraderType");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                // The error points at the deliveryTraderType attribute of the new consignee.
                error.setValueLocation(rootPath + "/@deliveryTraderType");
                error.Message = "Nie można zmienić miejsca przeznaczenia z podmiotu typu ZPG na podmiot typu PZ.";
                this.MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Reports a trader of type "1" as NOT_SUPPORTED_CODE_VALUE at its deliveryTraderType
        /// attribute; RuleDD_TraderType calls it for the consignor and for each consignee.
        /// </summary>
        private void CheckTraderSP(string path, string traderType)
        {
            if (traderType == "1")
            {
                SemanticError error = new SemanticError();
                error.setRuleName("RuleDD_TraderType");
                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                error.setValueLocation(path + "/@deliveryTraderType");
                error.Message = "Skład podatkowy nie może być wysyłającym i/lub odbierającym.";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// isConsignor only selects the section wording in the messages. The trader and place
        /// checks are independent, so one trader can produce two errors.
        /// </summary>
        private void CheckTraderTypes(bool isConsignor, string traderType, string traderPath, bool placeExists, string placeType, string placePath)
        {
            
            // A trader or place whose type appears in these lists is reported as an error.
            List<string> allowedTraderTypes = new List<string> { "1" };
            List<string> allowedPlaceTypes = new List<string> { "5" };
            // Builds an INCORRECT_CODE_VALUE error at the deliveryTraderType attribute; the
            // message text comes from traderDescriptions looked up by the type value.
            Func<string,string,string,SemanticError> createError = (string errorPlace, string traderKind, string type) =>
            {
                var error = new SemanticError();
                error.setRuleName("RuleDD_TraderType");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(errorPlace + "/@deliveryTraderType");
                error.Message = string.Format("W sekcji '{0}' nie można podać typu '{1}'", traderKind, traderDescriptions[type]);
                return error;
            };

            
            // A type "1" trader gives an error naming the sending or receiving party.
            if (allowedTraderTypes.Contains(traderType))
            {
                var kind = "Podmiot " + (isConsignor ? "wysyłający" : "odbierający");
                MessageWrapper.AddResult(createError(traderPath,kind,traderType));
            }
            else if (traderType == "5")
            {
                // A type "5" trader needs a place section of type "1"; a missing place or any
                // other place type gives INEXISTENT_ENTITY at the place path.
                if (!placeExists || placeType != "1")
                {
                    var kind = isConsignor ? "wysyłki" : "odbioru";
                    var who = isConsignor ? "wysyłający" : "odbierający";
                    var error = new SemanticError();
                    error.setRuleName("RuleDD_TraderType");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    error.setValueLocation(placePath);
                    error.Message = string.Format("Sekcja 'Miejsce {0}' jest obowiązkowa gdy podmiot {1} ma typ 'Właściciel składu'", kind, who);
                    MessageWrapper.AddResult(error);
                }
            }
            // This check runs whatever the trader type is. For example, a consignor of type "5"
            // with a dispatch place of type "5" gets both the missing-place error and this
            // place-type error.
            if (placeExists && allowedPlaceTypes.Contains(placeType))
            {
                var kind = "Miejsce " + (isConsignor ? "wysyłki" : "odbioru");
                MessageWrapper.AddResult(createError(placePath,kind,placeType));
            }
        }
    }
}
