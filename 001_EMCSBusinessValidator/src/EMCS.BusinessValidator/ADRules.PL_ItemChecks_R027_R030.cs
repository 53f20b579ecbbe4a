/*
 * Applies Polish business rules to excise movement messages held as XML, and records each failure
 * as a SemanticError: the item checks add it to MessageWrapper directly, and the zero-value check
 * passes it to AddError_EqualZero. Item-level checks receive an XPath evaluator and a node list
 * that has already been selected, read a field relative to each item node, and build the reported
 * path from a base path, an index and the field path. The sender, transporter, R027 and R030
 * methods read the message from Context and create their own evaluator from taxPathFactory. The
 * R027 and R030 methods also parse DateOfPreparation with the yyyy-MM-dd pattern, choose the XPath
 * that fits the message type, and pass each value to Rule_R027_ItemCheck or Rule_R030_ItemCheck.
 * Checks return nothing and keep going after a failure, so one message or one item can collect
 * several errors.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.Dictionary;
using System.Xml;
using System;
using System.Linq;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        #region Rule_PL_ExciseProductCode

        /// <summary>
        /// Reguła biznsesowa i walidacja sprawdzająca czy kod wyrobu akcyzowego rozpoczyna się od "E" dla typu miejsca przeznaczenia 8
        /// </summary>
        /// <param name="xPath"></param>
        /// <param name="destinationTypeCode"></param>
        /// <param name="nodeList"></param>
        /// <param name="path"></param>
        private void RulePL_ExciseProductCode_ItemCheck(XPath xPath, string destinationTypeCode, NodeList nodeList, string path)
        {
            // destinationTypeCode must not be null, because Equals is called on it; for any
            // destination type other than 8 the method adds nothing.
            if (destinationTypeCode.Equals("8"))
            {
                for (int i = 0; i < nodeList.GetLength(); i++)
                {
                    Node node = nodeList.Item(i);
                    // Evaluated relative to the item node, so each item yields its own product
                    // code.
                    string epc = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, node, XPathConstants.STRING);

                    // An empty code fails as well, since it does not start with E; one error is
                    // added for each failing item, and the loop goes on through the rest.
                    if (!epc.StartsWith("E"))
                    {
                        SemanticError result = new SemanticError();
                        result.RuleName = "PL_ExciseProductCode";
                        result.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                        result.Path = string.Format("{0}[{1}]/{2}", path, i, CommonPaths.ExciseProductCode);
                        result.FoundValue = epc;
                        result.ExpectedValue = "E";
                        MessageWrapper.AddResult(result);
                    }
                }
            }
        }

        /// <summary>
        /// Reguła biznsesowa i walidacja sprawdzająca czy kod wyrobu akcyzowego sa zgodne z obowiązującą listą dla kodów kraju PL 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="xPath"></param>
        /// <param name="destinationTypeCode"></param>
        /// <param name="bodyEadList"></param>
        /// <param name="bodyEadPath"></param>
        /// <param name="consigneeTraderIdPath"></param>
        private void RulePL_PL825_ExciseProductCode_ItemCheck(XmlDocument document, XPath xPath, string destinationTypeCode, NodeList bodyEadList, string bodyEadPath, string consigneeTraderIdPath)
        {
            // Uses the same destination-type gate as the rule above. The consignee ID is read once
            // from the whole document, outside the loop, because every item is judged against the
            // same consignee.
            if (destinationTypeCode.Equals("8"))
            {
                string consigneeTraderId = (string)xPath.Evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);
                for (int i = 0; i < bodyEadList.GetLength(); i++)
                {
                    Node node = bodyEadList.Item(i);
                    string epc = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, node, XPathConstants.STRING);

                    // An item passes when its code starts with E, or when it starts with N or O
                    // and the consignee ID starts with PL. For example, an N code passes with a
                    // consignee beginning PL, the same code fails with a consignee not beginning
                    // PL, and a code starting with B fails whatever the consignee is.
                    if (!epc.StartsWith("E") && (!epc.StartsWith("N") && !epc.StartsWith("O") || !consigneeTraderId.StartsWith("PL")))
                    {
                        SemanticError result = new SemanticError();
                        result.RuleName = "PL_ExciseProductCode";
                        result.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                        result.Path = string.Format("{0}[{1}]/{2}", bodyEadPath, i, CommonPaths.ExciseProductCode);
                        result.FoundValue = epc;
                        // ExpectedValue stays E even though N or O codes are accepted for a PL
                        // consignee.
                        result.ExpectedValue = "E";
                        MessageWrapper.AddResult(result);
                    }
                }
            }
        }

        /// <summary>
        /// Reguła biznsesowa i walidacja sprawdzająca czy kod wyrobu akcyzowego występuje tylko w polskim słowniku
        /// </summary>
        /// <param name="document"></param>
        /// <param name="xPath"></param>
        /// <param name="bodyEadPath"></param>
        /// <param name="dateOfPreparation"></param>
        private void RulePL_ExciseProductCode_PolishDictionary_ItemCheck(XmlDocument document, XPath xPath, string bodyEadPath, Date dateOfPreparation)
        {
            // This rule selects the item list from the document itself and has no destination-type
            // gate, so it runs for every item.
            NodeList bodyEadList = (NodeList)xPath.Evaluate(bodyEadPath, document, XPathConstants.NODESET);
            for (int i = 0; i < bodyEadList.GetLength(); i++)
            {
                Node bodyEadNode = bodyEadList.Item(i);
                string epc = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEadNode, XPathConstants.STRING);

                // Both lookups are made for dateOfPreparation, so a code's validity is judged as
                // of the date passed in.
                bool isCorrectForPLDictionary = refDataHelper.IsDictionaryCodeValid(DictionaryName.ListOfExciseProductCodesPL, epc, dateOfPreparation);
                bool isCorrectForEUDictionary = refDataHelper.IsDictionaryCodeValid(DictionaryName.ListOfExciseProductCodes, epc, dateOfPreparation);

                // Only a code that is valid in the PL list and not in the EU list is flagged; a
                // code found in both lists, in neither, or only in the EU list passes this rule.
                if (isCorrectForPLDictionary && !isCorrectForEUDictionary)
                {
                    SemanticError result = new SemanticError();
                    result.RuleName = "PL_ExciseProductCodeInPolishDictionary";
                    result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    // i + 1 turns the zero-based loop index into a one-based position, so the
                    // first item is reported as [1].
                    result.Path = string.Format("{0}[{1}]/{2}", bodyEadPath, i + 1, CommonPaths.ExciseProductCode);
                    result.FoundValue = epc;

                    // The message text is looked up from WebMessage by key, with the error's
                    // ExpectedValue, FoundValue and Path passed as arguments.
                    String exceptedValue = string.Format(new WebMessage().GetWebMessage("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_2", result.ExpectedValue, result.FoundValue, result.Path));

                    result.Message = exceptedValue;
                    MessageWrapper.AddResult(result);
                }
            }
        }

        /// <summary>
        /// Reguła biznsesowa sprawdzająca czy kod wyrobu akcyzowego z komunikatu e-AD lub e-SAD nie pochodzi z listy niedozwolonych
        /// </summary>
        /// <param name="prodCode">kod wyrobu akcyzowego walidowany</param>
        /// <param name="bodyEadPath">ścieżka XPath do elementu</param>
        /// <param name="index">hipotetyczny index elementu</param>
        /// <param name="isESAD">Informacja, że komunikat jest SAD</param>
        private void RulePL_ExciseProductCode_Restriction_ItemCheck(string prodCode, string bodyEadPath, int index, bool isESAD = false)
        {
            // The EDD list is checked first, so a code listed in both the EDD and e-SAD lists gets
            // this message, and each call adds at most one error.
            if (RulesConstants.EddRestrictedExciseCodes.Contains(prodCode))
            {
                SemanticError result = new SemanticError();
                result.RuleName = "PL_ExciseProductCode_Restriction";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = string.Format("{0}[{1}]/{2}", bodyEadPath, index, CommonPaths.ExciseProductCode);
                result.FoundValue = prodCode;
                // The message lists every code in the EDD list, separated by commas, and names the
                // document e-SAD or e-AD according to isESAD.
                result.Message = "Kody wyrobu akcyzowego z listy (" + string.Join(",", RulesConstants.EddRestrictedExciseCodes) + ") są nieobsługiwane w ramach dokumentu " + (isESAD ? "e-SAD" : "e-AD") + ".";
                MessageWrapper.AddResult(result);
            }
            else if (RulesConstants.EsadRestrictedExciseCodes.Contains(prodCode) && !isESAD)
            {
                // Reached only for codes outside the EDD list; codes on the e-SAD list are refused
                // for e-AD messages and accepted when isESAD is true.
                SemanticError result = new SemanticError();
                result.RuleName = "PL_ExciseProductCode_Restriction";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = string.Format("{0}[{1}]/{2}", bodyEadPath, index, CommonPaths.ExciseProductCode);
                result.FoundValue = prodCode;
                result.Message = "Kody wyrobu akcyzowego z listy (" + string.Join(",", RulesConstants.EsadRestrictedExciseCodes) + ") są nieobsługiwane w ramach dokumentu e-AD.";
                MessageWrapper.AddResult(result);
            }
        }

        #endregion

        #region Rule_PL_LRN

        /// <summary>
        /// Checks the LRN against the sender and against the dispatch date. The two comparisons are
        /// independent, so one LRN can produce two PL_LRN errors with the same path. sender needs
        /// at least 2 characters and lrn at least 20; otherwise Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void RulePL_LRN_ItemCheck(string sender, string formDispatchDate, string lrn, string lrnPath)
        {
            // Everything after the first two characters of sender is compared with the first 11
            // characters of lrn, so this check can pass only when sender is exactly 13 characters
            // long. For example, sender XX12345678901 gives 12345678901, which must equal the
            // first 11 characters of lrn.
            string senderPrefix = sender.Substring(2);
            string lrnPrefix = lrn.Substring(0, 11);

            if (!senderPrefix.Equals(lrnPrefix))
            {
                SemanticError result = new SemanticError();
                result.RuleName = "PL_LRN";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = lrnPath;
                result.FoundValue = lrn;
                MessageWrapper.AddResult(result);
            }

            // The four characters at positions 16 to 19 of lrn must equal formDispatchDate exactly
            // as it was passed in; for a 20-character lrn these are its last four characters.
            lrnPrefix = lrn.Substring(16, 4);

            if (!formDispatchDate.Equals(lrnPrefix))
            {
                SemanticError result = new SemanticError();
                result.RuleName = "PL_LRN";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = lrnPath;
                result.FoundValue = lrn;
                MessageWrapper.AddResult(result);
            }
        }
        
        #endregion

        #region Rule_PL_NewTransporterTrader

        /// <summary>
        /// Runs only when the new transporter element exists. It then requires the transporter's
        /// VAT number unless IsSenderNDEA() is true. When a stored movement meets the guarantee
        /// conditions, that VAT number must also equal the movement's first transporter VAT number.
        /// </summary>
        private void RulePL_NewTransporterTrader_ItemCheck(XmlDocument document, XPath xPath, string newTransporterTraderPath, string newTransporterTraderVatNumberPath)
        {
            // With a BOOLEAN result type, XPath turns a node-set into true when it is non-empty,
            // so this is a presence test rather than a read of the value.
            bool newTransporterTrader = (bool)xPath.Evaluate(newTransporterTraderPath, document, XPathConstants.BOOLEAN);
            if (newTransporterTrader)
            {
                bool newTransporterTraderVatNumber = (bool)xPath.Evaluate(newTransporterTraderVatNumberPath, document, XPathConstants.BOOLEAN);
                // A missing VAT number is reported as MISSING only when IsSenderNDEA() returns
                // false.
                if (!IsSenderNDEA() && !newTransporterTraderVatNumber)
                {
                    SemanticError result = new SemanticError();
                    result.RuleName = "PL_NewTransporterTrader";
                    result.Path = newTransporterTraderVatNumberPath;
                    result.SemanticErrorCode = SemanticErrorCode.MISSING;
                    MessageWrapper.AddResult(result);
                }
                //AEMCS-460 Walidacja BRM dodatkowa
                if (Context.Movement != null)
                {
                    // The && chain tests each value for null before it is used, so Substring runs
                    // only on a non-null reference number. That number still needs at least 10
                    // characters, because Substring(9, 1) reads the tenth character. The
                    // comparison below runs only when all of these hold: the VAT number exists,
                    // the tenth character is T, the guarantor type code is 2, and the consignor
                    // and guarantor TINs are both set and differ.
                    if (newTransporterTraderVatNumber && Context.Movement.GuaranteeReferenceNumber != null && Context.Movement.GuaranteeReferenceNumber.Substring(9, 1).Equals("T") &&
                        Context.Movement.GuarantorTypeCode != null && Context.Movement.GuarantorTypeCode.Equals("2") && Context.Movement.ConsignorTin != null && Context.Movement.GuarantorTin != null &&
                        !Context.Movement.ConsignorTin.Equals(Context.Movement.GuarantorTin))
                    {
                        // Evaluated again as STRING to get the VAT number text, because the
                        // earlier BOOLEAN evaluation only showed that it exists.
                        string transportOrVatNumber = (string)xPath.Evaluate(newTransporterTraderVatNumberPath, document, XPathConstants.STRING);
                        // The comparison is exact string equality; if FirstTransporterVatNumber is
                        // null, Equals returns false and the error is added with a null
                        // ExpectedValue.
                        if (!transportOrVatNumber.Equals(Context.Movement.FirstTransporterVatNumber))
                        {
                            SemanticError result = new SemanticError();
                            result.RuleName = "PL_NewTransporterTrader";
                            result.Path = newTransporterTraderVatNumberPath;
                            result.FoundValue = transportOrVatNumber;
                            result.ExpectedValue = Context.Movement.FirstTransporterVatNumber;
                            result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            MessageWrapper.AddResult(result);
                        }
                    }
                }
            }
        }
        #endregion

        #region Rule_PL_Sender

        /// <summary>
        /// The origin type code decides which field must match the sender. Code 1 compares the tax
        /// warehouse reference; any other value, including an empty one, compares the trader excise
        /// number. Each call adds at most one PL_Sender error.
        /// </summary>
        private void RulePL_PL814_PL815_Sender_ItemCheck(string senderPath, string originTypeCodePath, string traderExciseNumberPath, string referenceOfTaxWarehousePath)
        {
            // The message and the XPath evaluator come from Context and taxPathFactory here, not
            // from parameters.
            XmlDocument document = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            string sender = (string)xpath.Evaluate(senderPath, document, XPathConstants.STRING);
            string originTypeCode = (string)xpath.Evaluate(originTypeCodePath, document, XPathConstants.STRING);
            if (originTypeCode.Equals("1"))
            {
                string referenceOfTaxWarehouse = (string)xpath.Evaluate(referenceOfTaxWarehousePath, document, XPathConstants.STRING);
                if (!referenceOfTaxWarehouse.Equals(sender))
                {
                    SemanticError result = new SemanticError();
                    result.RuleName = "PL_Sender";
                    result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    result.Message = "Nadawca komunikatu jest niezgodny z miejscem wysyłki.";
                    result.Path = referenceOfTaxWarehousePath;
                    result.FoundValue = referenceOfTaxWarehouse;
                    result.ExpectedValue = sender;
                    MessageWrapper.AddResult(result);
                }
            }
            else
            {
                string traderExciseNumber = (string)xpath.Evaluate(traderExciseNumberPath, document, XPathConstants.STRING);
                if (!traderExciseNumber.Equals(sender))
                {
                    SemanticError result = new SemanticError();
                    result.RuleName = "PL_Sender";
                    result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    result.Message = "Nadawca komunikatu jest niezgodny z podmiotem wysyłającym.";
                    result.Path = traderExciseNumberPath;
                    result.FoundValue = traderExciseNumber;
                    result.ExpectedValue = sender;
                    MessageWrapper.AddResult(result);
                }
            }
        }

        /// <summary>
        /// Compares the sender with the movement's message recipient chosen by submitter type: 1
        /// selects the consignor recipient and 2 the consignee recipient. Any other submitter type
        /// leaves expectedTrader null and skips the check, as does a null recipient on the
        /// movement.
        /// </summary>
        private void RulePL_Sender_SubmitterTypeCheck(string senderPath, string submitterTypePath)
        {
            // The rule is skipped entirely unless a stored movement exists and the context asks
            // for validation against the related message and movement.
            if (Context.Movement != null && Context.ValidateWithRelatedMessageAndMovement)
            {
                XmlDocument document = Context.Message;
                XPath xpath = taxPathFactory.NewXpath();
                string submitterType = (string)xpath.Evaluate(submitterTypePath, document, XPathConstants.STRING);
                string expectedTrader = null;

                if (submitterType.Equals("1"))
                {
                    expectedTrader = Context.Movement.ConsignorMsgRecipient;
                }
                else if (submitterType.Equals("2"))
                {
                    expectedTrader = Context.Movement.ConsigneeMsgRecipient;
                }

                string sender = (string)xpath.Evaluate(senderPath, document, XPathConstants.STRING);

                // The sender must match the expected trader by exact, case-sensitive string
                // equality.
                if (expectedTrader != null && !sender.Equals(expectedTrader))
                {
                    SemanticError result = new SemanticError();
                    result.RuleName = "PL_Sender";
                    result.Message = "Nadawca komunikatu jest niezgodny z podmiotem według typu zgłaszającego.";
                    result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    result.Path = senderPath;
                    result.FoundValue = sender;
                    result.ExpectedValue = expectedTrader;
                    MessageWrapper.AddResult(result);
                }
            }
        }
        #endregion

        #region Rule_PL_ValueNotEqualsZero

        /// <summary>
        /// Walidacja ilości, ilości uzupełniającej, masy netto i brutto
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="xPath"></param>
        /// <param name="bodyEadList"></param>
        /// <param name="bodyEadPath"></param>
        private void RulePL_ValueNotEqualsZero_ItemsCheck(MessageType msgType, XPath xPath, NodeList bodyEadList, string bodyEadPath)
        {
            // For each item, Quantity, GrossMass and NetMass are always passed to
            // AddError_EqualZero, and the other fields only when they are present; every call
            // carries msgType and the item index i.
            for (int i = 0; i < bodyEadList.GetLength(); i++)
            {
                Node node = bodyEadList.Item(i);
                string quantity = (string)xPath.Evaluate(CommonPaths.Quantity, node, XPathConstants.STRING);
                AddError_EqualZero(bodyEadPath, CommonPaths.Quantity, quantity, msgType, i);
                // The BOOLEAN evaluation tests whether the optional element exists, so an absent
                // field is skipped rather than read as an empty string; the same guard protects
                // each optional field below.
                if ((bool)xPath.Evaluate(CommonPaths.AdditionalQuantity, node, XPathConstants.BOOLEAN))
                {
                    string additionalQuantity = (string)xPath.Evaluate(CommonPaths.AdditionalQuantity, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.AdditionalQuantity, additionalQuantity, msgType, i);
                }
                string grossMass = (string)xPath.Evaluate(CommonPaths.GrossMass, node, XPathConstants.STRING);
                AddError_EqualZero(bodyEadPath, CommonPaths.GrossMass, grossMass, msgType, i);

                string netMass = (string)xPath.Evaluate(CommonPaths.NetMass, node, XPathConstants.STRING);
                AddError_EqualZero(bodyEadPath, CommonPaths.NetMass, netMass, msgType, i);

                if ((bool)xPath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, node, XPathConstants.BOOLEAN))
                {
                    string alcoholicStrengthByVolumeInPercentage = (string)xPath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.AlcoholicStrengthByVolumeInPercentage, alcoholicStrengthByVolumeInPercentage, msgType, i);
                }

                if ((bool)xPath.Evaluate(CommonPaths.DegreePlato, node, XPathConstants.BOOLEAN))
                {
                    string degreePlato = (string)xPath.Evaluate(CommonPaths.DegreePlato, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.DegreePlato, degreePlato, msgType, i);
                }

                if ((bool)xPath.Evaluate(CommonPaths.MaxRetailPrice, node, XPathConstants.BOOLEAN))
                {
                    string maxRetailPrice = (string)xPath.Evaluate(CommonPaths.MaxRetailPrice, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.MaxRetailPrice, maxRetailPrice, msgType, i);
                }

                if ((bool)xPath.Evaluate(CommonPaths.SizeOfProducer, node, XPathConstants.BOOLEAN))
                {
                    string sizeOfProducer = (string)xPath.Evaluate(CommonPaths.SizeOfProducer, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.SizeOfProducer, sizeOfProducer, msgType, i);
                }

                if ((bool)xPath.Evaluate(CommonPaths.Density, node, XPathConstants.BOOLEAN))
                {
                    string density = (string)xPath.Evaluate(CommonPaths.Density, node, XPathConstants.STRING);
                    AddError_EqualZero(bodyEadPath, CommonPaths.Density, density, msgType, i);
                }
            }
        }
        #endregion

        #region Rule_PL_INV005

        /// <summary>
        /// Selects the guarantor trader nodes for IE801, PL814 or PL815 and runs
        /// Rule_R027_ItemCheck on each trader excise number, using the preparation date. For any
        /// other message type, traderPath stays empty.
        /// </summary>
        internal void Rule_R027()
        {
            XmlDocument document = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string traderPath = string.Empty;
            switch (msgType)
            {
                case MessageType.IE801:
                    traderPath = IE801Paths.GuarantorTrader;
                    break;
                case MessageType.PL814:
                    traderPath = PL814Paths.MovementGuaranteeGuarantorTrader;
                    break;
                case MessageType.PL815:
                    traderPath = PL815Paths.MovementGuaranteeGuarantorTrader;
                    break;
            }
            NodeList nodeList = (NodeList)xPath.Evaluate(traderPath, document, XPathConstants.NODESET);

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            // DateOfPreparation is expected in yyyy-MM-dd form; it is parsed once and the same
            // Date is shared by every item check.
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            for (int i = 0; i < nodeList.GetLength(); i++)
            {
                Node node = nodeList.Item(i);
                string traderExciseNumberValue = (string)xPath.Evaluate(CommonPaths.TraderExciseNumber, node, XPathConstants.STRING);
                // Each call gets its own path, built from traderPath, the loop index i and the
                // excise number path, so an error points at the individual guarantor.
                Rule_R027_ItemCheck(date, traderExciseNumberValue, string.Format("{0}[{1}]/{2}", traderPath, i, CommonPaths.TraderExciseNumber));
            }
        }

        /// <summary>
        /// PL705 carries a single requesting economic operator, so the R027 item check runs once,
        /// with the fixed path and no index.
        /// </summary>
        internal void Rule_PL705_R027()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            string requestingEconomicOperatorValue = (string)xPath.Evaluate(PL705Paths.RequestingEconomicOperator, document, XPathConstants.STRING);
            Rule_R027_ItemCheck(date, requestingEconomicOperatorValue, PL705Paths.RequestingEconomicOperator);
        }

        #endregion

        #region Rule_PL_INV026

        /// <summary>
        /// Validation of administrative reference codes format
        /// </summary>
        internal void Rule_R030()
        {
            XmlDocument document = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string pathToAdministrativeReferenceCode = string.Empty;

            // Maps the message type to the path of its administrative reference code; PL825 uses
            // the upstream ARC path instead. Message types not listed leave the path empty.
            switch (msgType)
            {
                case MessageType.PL704:
                    pathToAdministrativeReferenceCode = PL704Paths.AdministrativeReferenceCode;
                    // For PL704 the method returns when the ARC is absent, before the preparation
                    // date is read or parsed.
                    if (!(bool)xPath.Evaluate(pathToAdministrativeReferenceCode, document, XPathConstants.BOOLEAN))
                        return;
                    break;
                case MessageType.IE801:
                    pathToAdministrativeReferenceCode = IE801Paths.ExciseMovementAdministrativeReferenceCode;
                    break;
                case MessageType.IE802:
                    pathToAdministrativeReferenceCode = IE802Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL802:
                    pathToAdministrativeReferenceCode = PL802Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE803:
                    pathToAdministrativeReferenceCode = IE803Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE810:
                    pathToAdministrativeReferenceCode = IE810Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL812:
                    pathToAdministrativeReferenceCode = PL812Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE813:
                    pathToAdministrativeReferenceCode = IE813Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL816:
                    pathToAdministrativeReferenceCode = PL816Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL817:
                    pathToAdministrativeReferenceCode = PL817Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE818:
                    pathToAdministrativeReferenceCode = IE818Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL818:
                    pathToAdministrativeReferenceCode = PL818Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE819:
                    pathToAdministrativeReferenceCode = IE819Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.PL825:
                    pathToAdministrativeReferenceCode = PL825Paths.UpstreamArc;
                    break;
                case MessageType.IE837:
                    pathToAdministrativeReferenceCode = IE837Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE871:
                    pathToAdministrativeReferenceCode = IE871Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE904:
                    pathToAdministrativeReferenceCode = IE904Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE905:
                    pathToAdministrativeReferenceCode = IE905Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE906:
                    pathToAdministrativeReferenceCode = IE906Paths.AdministrativeReferenceCode;
                    break;
                case MessageType.IE917:
                    pathToAdministrativeReferenceCode = IE917Paths.AdministrativeReferenceCode;
                    break;
            }

            // For the other message types the date is parsed before the presence check, so it is
            // read even when no ARC is present.
            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            if ((bool)xPath.Evaluate(pathToAdministrativeReferenceCode, document, XPathConstants.BOOLEAN))
            {
                // The NODE result gives the first node that matches the path, so only one ARC is
                // checked here.
                Node node = (Node)xPath.Evaluate(pathToAdministrativeReferenceCode, document, XPathConstants.NODE);
                Rule_R030_ItemCheck(node, date, pathToAdministrativeReferenceCode);
            }
        }

        /// <summary>
        /// Checks the ARC of each list item. The ARC node is selected relative to its item, and the
        /// reported path uses that item's loop index.
        /// </summary>
        internal void Rule_IE821_R030()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            NodeList eadEsadListItem = (NodeList)xPath.Evaluate(IE821Paths.EadEsadListItem, document, XPathConstants.NODESET);

            for (int i = 0; i < eadEsadListItem.GetLength(); i++)
            {
                Node eadEsadNode = eadEsadListItem.Item(i);
                Node administrativeReferenceCodeNode = (Node)xPath.Evaluate(IE821Paths.AdministrativeReferenceCode, eadEsadNode, XPathConstants.NODE);
                Rule_R030_ItemCheck(administrativeReferenceCodeNode, date, string.Format("{0}[{1}]/{2}", IE821Paths.EadEsadListItem, i, IE821Paths.AdministrativeReferenceCode));
            }
        }

        /// <summary>
        /// Checks ARCs in two places: within the UBR crosscheck results of the negative crosscheck
        /// validation results, but only when ExportDeclarationInformation is present, and in every
        /// CEadVal element regardless.
        /// </summary>
        internal void Rule_IE839_R030()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            if ((bool)xPath.Evaluate(IE839Paths.ExportDeclarationInformation, document, XPathConstants.BOOLEAN))
            {
                NodeList negativeCrosscheckValidationResultsNodeList = (NodeList)xPath.Evaluate(IE839Paths.NegativeCrosscheckValidationResults, document, XPathConstants.NODESET);

                // These loops run from 1 up to the count because the indices go into XPath
                // positional predicates, which are one-based; for example, i = 2 and j = 3 select
                // the third UbrCrosscheckResult in the second result group.
                for (int i = 1; i <= negativeCrosscheckValidationResultsNodeList.GetLength(); i++)
                {
                    NodeList ubrCrosscheckResultNodeList = (NodeList)xPath.Evaluate(string.Format("{0}[{1}]/{2}", IE839Paths.NegativeCrosscheckValidationResults, i, IE839Paths.UbrCrosscheckResult), document, XPathConstants.NODESET);

                    for (int j = 1; j <= ubrCrosscheckResultNodeList.GetLength(); j++)
                    {
                        // The built expression is used both to select the node from the whole
                        // document and as the error path that gets reported.
                        string expressionXPath = string.Format("{0}[{1}]/{2}[{3}]/{4}", IE839Paths.NegativeCrosscheckValidationResults, i, IE839Paths.UbrCrosscheckResult, j, CommonPaths.AdministrativeReferenceCode);

                        Node administrativeReferenceCodeNode = (Node)xPath.Evaluate(expressionXPath, document, XPathConstants.NODE);
                        Rule_R030_ItemCheck(administrativeReferenceCodeNode, date, expressionXPath);
                    }
                }
            }

            // Each ARC here is read relative to its CEadVal node, and the loop index i appears
            // only in the reported path.
            NodeList cEadValNodeList = (NodeList)xPath.Evaluate(IE839Paths.CEadVal, document, XPathConstants.NODESET);

            for (int i = 0; i < cEadValNodeList.GetLength(); i++)
            {
                Node cEadValNode = cEadValNodeList.Item(i);
                Node administrativeReferenceCodeNode = (Node)xPath.Evaluate(CommonPaths.AdministrativeReferenceCode, cEadValNode, XPathConstants.NODE);
                Rule_R030_ItemCheck(administrativeReferenceCodeNode, date, string.Format("{0}[{1}]/{2}", IE839Paths.CEadVal, i, CommonPaths.AdministrativeReferenceCode));
            }
        }

        #endregion
    }
}
