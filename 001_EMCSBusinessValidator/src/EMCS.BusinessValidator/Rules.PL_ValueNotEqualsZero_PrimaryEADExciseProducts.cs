/*
 * Applies Polish-specific business rules to excise movement messages. Each rule picks XPath
 * expressions from `Context.MessageType`, reads values from `Context.Message` (and in some rules
 * from `Context.RelatedMessage` or `Context.Movement`), and appends one `SemanticError` per
 * violation to `MessageWrapper`. Two private helpers build the error for a single field or trader
 * id, so the public rules only locate nodes and loop over repeated elements. The rules that need
 * movement data stop early when `ValidateWithRelatedMessageAndMovement` is false. No rule reads
 * the results another rule has added.
 */
using EMCS.BusinessValidator.AdditionalDictionaryTypes;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.XSLTContext;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.DICTIONARIES;
using EMCS.DICTIONARIES.Dictionaries;
using EMCS.DICTIONARIES.Service.Params;
using Envelope = EMCS.BusinessValidator.Types.Envelope;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        #region PL

        /// <summary>
        /// For PL815, PL814 and PL825 drafts, visits every `BodyEad` entry and reports numeric
        /// fields whose value parses to zero or less. `Quantity`, `GrossWeight` and `NetWeight` are
        /// checked on every entry; the other six fields are checked only when the entry contains
        /// them.
        /// </summary>
        internal void RulePL_ValueNotEqualsZero()
        {
            XmlDocument message = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            // Stays empty unless the message type is one of the three drafts handled below, since
            // no other branch assigns it.
            string nodepath = "";

            // Each of these strings is used twice: as a relative XPath evaluated against a
            // `BodyEad` node, and as the key into the label dictionary inside `AddErrorEqualZero`.
            // Renaming one without the matching dictionary key makes the label lookup throw
            // `KeyNotFoundException`.
            string Quantity = "Quantity";
            string AdditionalQuantity = "AdditionalQuantity";
            string GrossWeight = "GrossWeight";
            string NetWeight = "NetWeight";
            string AlcoholicStrengthByVolumeInPercentage = "AlcoholicStrengthByVolumeInPercentage";
            string DegreePlato = "DegreePlato";
            string MaxRetailPrice = "MaxRetailPrice";
            string SizeOfProducer = "SizeOfProducer";
            string Density = "Density";

            if (type.Equals(MessageType.PL815))
            {
                nodepath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }
            else if (type.Equals(MessageType.PL814))
            {
                nodepath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }
            else if (type.Equals(MessageType.PL825))
            {
                nodepath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
            }

            NodeList nodeList = (NodeList)xpath.evaluate(nodepath, message, XPathConstants.NODESET);
            Node node = null;
            // `i` is the zero-based position in the node list. It is passed on so that both the
            // error location and the field label name the same entry.
            for (int i = 0; i < nodeList.getLength(); i++)
            {
                node = nodeList.item(i);

                // The mandatory fields are read without a presence test. A missing element
                // evaluates to an empty string, and `AddErrorEqualZero` skips blank values, so
                // absence is not reported by this rule.
                string data = (string)xpath.evaluate(Quantity, node, XPathConstants.STRING);
                AddErrorEqualZero(nodepath, Quantity, data, type, i);

                // For the optional fields, a path converted to boolean is true when it selects a
                // node, so the value is read and checked only when the element exists in this
                // entry.
                if ((bool)xpath.evaluate(AdditionalQuantity, node, XPathConstants.BOOLEAN))
                {
                    string _data = (string)xpath.evaluate(AdditionalQuantity, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, AdditionalQuantity, _data, type, i);
                }

                string data1 = (string)xpath.evaluate(GrossWeight, node, XPathConstants.STRING);
                AddErrorEqualZero(nodepath, GrossWeight, data1, type, i);

                string data2 = (string)xpath.evaluate(NetWeight, node, XPathConstants.STRING);
                AddErrorEqualZero(nodepath, NetWeight, data2, type, i);

                if ((bool)xpath.evaluate(AlcoholicStrengthByVolumeInPercentage, node, XPathConstants.BOOLEAN))
                {
                    string data3 = (string)xpath.evaluate(AlcoholicStrengthByVolumeInPercentage, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, AlcoholicStrengthByVolumeInPercentage, data3, type, i);
                }

                if ((bool)xpath.evaluate(DegreePlato, node, XPathConstants.BOOLEAN))
                {
                    string data4 = (string)xpath.evaluate(DegreePlato, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, DegreePlato, data4, type, i);
                }

                if ((bool)xpath.evaluate(MaxRetailPrice, node, XPathConstants.BOOLEAN))
                {
                    string data5 = (string)xpath.evaluate(MaxRetailPrice, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, MaxRetailPrice, data5, type, i);
                }

                if ((bool)xpath.evaluate(SizeOfProducer, node, XPathConstants.BOOLEAN))
                {
                    string data6 = (string)xpath.evaluate(SizeOfProducer, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, SizeOfProducer, data6, type, i);
                }

                if ((bool)xpath.evaluate(Density, node, XPathConstants.BOOLEAN))
                {
                    string data7 = (string)xpath.evaluate(Density, node, XPathConstants.STRING);
                    AddErrorEqualZero(nodepath, Density, data7, type, i);
                }
            }
        }

        /// <summary>
        /// Ignores blank or whitespace-only values. Otherwise it parses the text with
        /// `TypeConverter.ParseDecimal` and, when the number is zero or negative, adds an
        /// `INCORRECT_CODE_VALUE` error. Example: `" 0.00 "` parses to 0 and is reported, `"-5"` is
        /// reported, `"12.5"` and `"   "` add nothing.
        /// </summary>
        private void AddErrorEqualZero(string nodepath, string itemPath, string data, MessageType type, int i)
        {
            if (data.Trim() != "")
            {
                decimal processedData = -1;
                processedData = TypeConverter.ParseDecimal(data);
                // Both zero and negative values fail, so the rule effectively requires a strictly
                // positive number.
                if (processedData <= 0)
                {
                    // Maps each field name to its display label. Each label carries a `{0}`
                    // placeholder that is filled with the entry index further down. `itemPath`
                    // must be one of these nine keys.
                    Dictionary<string, string> fieldLongNames = new Dictionary<string, string>();
                    fieldLongNames.Add("Quantity", "17d[{0}] Ilość");
                    fieldLongNames.Add("AdditionalQuantity", "17u[{0}] Ilość wyrobu w dodatkowej jednostce miary");
                    fieldLongNames.Add("GrossWeight", "17e[{0}] Masa brutto");
                    fieldLongNames.Add("NetWeight", "17f[{0}] Masa netto");
                    fieldLongNames.Add("AlcoholicStrengthByVolumeInPercentage", "17g[{0}] Zawartość alkoholu");
                    fieldLongNames.Add("DegreePlato", "17h[{0}] Stopień Plato");
                    fieldLongNames.Add("MaxRetailPrice", "17v[{0}] Maksymalna cena detaliczna za 20szt. lub 1 kg");
                    fieldLongNames.Add("SizeOfProducer", "17n[{0}] Wielkość producenta");
                    fieldLongNames.Add("Density", "17o[{0}] Gęstość");

                    SemanticError error = new SemanticError();
                    string key = "";

                    // The message-template key depends on the message type; for any other type the
                    // key stays an empty string.
                    if (type == MessageType.PL814)
                        key = "PL814_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE";
                    else if (type == MessageType.PL815)
                        key = "PL815_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE";
                    else if (type == MessageType.PL825)
                        key = "PL825_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE";

                    error.setRuleName("PL_ValueNotEqualsZero");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // Builds a location such as
                    // `/PL815/Body/SubmittedDraftOfEAD/BodyEad[2]/NetWeight` for `i` = 2 and field
                    // `NetWeight`.
                    error.setValueLocation(nodepath + "[" + i + "]" + "/" + itemPath);
                    // The found value is the parsed decimal, not the raw text, so `"0.000"` is
                    // recorded as the decimal's own string form.
                    error.FoundValue = processedData.ToString();

                    // The template is fetched by key with the expected value, found value and
                    // path. The `$Field` token is then replaced by the indexed label. Example:
                    // `Quantity` at `i` = 1 gives a label beginning `17d[1]`, which is substituted
                    // for `$Field`.
                    string webMessage = string.Format(new WebMessage().GetWebMessage(key, error.ExpectedValue, error.FoundValue, error.Path));
                    string fieldLongName = fieldLongNames[itemPath];
                    fieldLongName = string.Format(fieldLongName, i);
                    webMessage = webMessage.Replace("$Field", fieldLongName);
                    error.Message = webMessage;

                    this.MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For IE818 and PL818 messages, decides whether the receipt-supplement section is required
        /// and reports misuse of it. It returns true in two cases: when the section is absent but a
        /// product qualifies via `CanProductBeSupplement` (a `MISSING` error is added), or when the
        /// section is present and at least one product qualifies. Every other path returns false.
        /// </summary>
        internal bool RulePL_IsReportOfReceiptSupplementIsRequired(ValidationContext context)
        {
            MessageType type = context.MessageType;
            XmlDocument message = context.Message;
            TAXPathFactory factory;

            // Message type and document come from the `context` parameter, while the related-data
            // flag and the movement further down are read from `this.Context`.
            factory = new TAXPathFactory();

            string nodepath = "";
            XPath xpath = factory.newXpath();
            if (type.Equals(MessageType.IE818) || type.Equals(MessageType.PL818))
            {
                nodepath = type.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ExciseMovementEad/AdministrativeReferenceCode" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ExciseMovementEad/AdministrativeReferenceCode";
                string isCisclaimerPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement";
                // True when the supplement section exists in the message.
                bool isCisclaimer = (bool)xpath.evaluate(isCisclaimerPath, message, XPathConstants.BOOLEAN);

                SemanticError error;

                Node administrativeReferenceCode = (Node)xpath.evaluate(nodepath, message, XPathConstants.NODE);
                
                // Takes the third and fourth characters (zero-based positions 2 and 3) of the
                // administrative reference code. A code shorter than four characters makes
                // `Substring` throw `ArgumentOutOfRangeException`.
                string xmlCode = administrativeReferenceCode.XPathNavigator.InnerXml;
                string xmlNumberCode = xmlCode.Substring(2, 2);
                // A code whose third and fourth characters are `"PL"` ends the rule with false.
                // When the supplement section is present as well, a `NOT_SUPPORTED_HERE` error
                // with a fixed message is added first.
                if (xmlNumberCode.Equals("PL"))
                {
                    // Data comes from Domestic, so knowledge about supplement is being checked.
                    if (isCisclaimer)
                    {
                        error = new SemanticError();

                        error.Message = "Dla przemieszczeń poza krajowych sekcja '9 WYROBY NABYWANE WEWNĄTRZWSPÓLNOTOWO' nie stosuje się";
                        error.setRuleName("RulePL_IsReportOfReceiptSupplementIsRequired");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setValueLocation(isCisclaimerPath);
                        this.MessageWrapper.AddResult(error);
                    }
                    return false;
                }
                string globalConclusionPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                string globalConclusion = (string)xpath.evaluate(globalConclusionPath, message, XPathConstants.STRING);
                // A global conclusion of `"3"` combined with a present supplement is reported and
                // ends the rule. Unlike the other errors here, no message text is set on this one.
                if (globalConclusion.Equals("3") && isCisclaimer)
                {
                    error = new SemanticError();

                    error.setRuleName("RulePL_IsReportOfReceiptSupplementSupported");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(isCisclaimerPath);
                    this.MessageWrapper.AddResult(error);
                    return false;
                }

                // Without related message and movement data, the product-based checks below cannot
                // run, so the result is false.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return false;

                // Supplement absent, destination type not `"5"` and conclusion not `"3"`. Only one
                // `MISSING` error is added however many products qualify, because the loop returns
                // at the first match.
                if (!isCisclaimer && !object.Equals(Context.Movement.DestinationTypeCode, "5") && !globalConclusion.Equals("3"))
                {
                    Movement movement = this.Context.Movement;
                    // The movement must be a `PL818Movement` carrying products. Otherwise the rule
                    // throws instead of adding a result, so callers must supply it whenever the
                    // flag is set.
                    if ((movement == null) || !(movement is PL818Movement))
                    {
                        throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                    }
                    List<MovementProduct> products = ((PL818Movement)movement).Products;
                    foreach (MovementProduct product in products)
                    {
                        if (CanProductBeSupplement(product.CnCode, product.ExciseProductCode))
                        {
                            error = new SemanticError();

                            error.setRuleName("RulePL_IsReportOfReceiptSupplementIsRequired");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            error.setValueLocation(isCisclaimerPath);
                            this.MessageWrapper.AddResult(error);
                            return true;
                        }
                    }

                    // Reached when no product qualifies, including an empty product list; the
                    // missing supplement is then acceptable.
                    return false;
                }
                else if(isCisclaimer && !object.Equals(Context.Movement.DestinationTypeCode, "5"))
                {
                    Movement movement = this.Context.Movement;
                    if ((movement == null) || !(movement is PL818Movement))
                    {
                        throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                    }
                    List<MovementProduct> products = ((PL818Movement)movement).Products;
                    foreach (MovementProduct product in products)
                    {
                        if (CanProductBeSupplement(product.CnCode, product.ExciseProductCode))
                        {
                            return true;
                        }
                    }

                    error = new SemanticError();

                    error.setRuleName("RulePL_IsBodyReportOfReceiptSupplementSupported");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(isCisclaimerPath);
                    error.Message = new WebMessage().GetWebMessage("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE_NO_PRODUCTS", error.ExpectedValue, error.FoundValue, isCisclaimerPath);
                    this.MessageWrapper.AddResult(error);
                    return false;
                }
            }
            // Reached for message types other than IE818/PL818. It is also reached when the
            // supplement is absent and the destination type is `"5"` or the conclusion is `"3"`,
            // and when the supplement is present and the destination type is `"5"`.
            return false;
        }

        /// <summary>
        /// For PL814 and PL815, requires every `MovementGuarantee/GuarantorTrader` element to
        /// contain a `VatNumber` element. Each guarantor without one gets a `MISSING` error located
        /// at its index.
        /// </summary>
        internal void RulePL_GuarantorTraderVatNumber()
        {
            XmlDocument message = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string nodepath = "";

            if (type.Equals(MessageType.PL814))
            {
                nodepath = "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTrader";
            }
            else if (type.Equals(MessageType.PL815))
            {
                nodepath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTrader";
            }

            NodeList nodeList = (NodeList)xpath.evaluate(nodepath, message, XPathConstants.NODESET);
            for (int i = 0; i < nodeList.getLength(); i++)
            {
                Node node = nodeList.item(i);
                // The boolean form tests only that the element exists, so an empty `VatNumber`
                // element passes.
                bool data = (bool)xpath.evaluate("VatNumber", node, XPathConstants.BOOLEAN);

                if (data == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GuarantorTraderVatNumber");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(nodepath + "[" + i + "]" + "/" + "VatNumber");
                    this.MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For PL705 and DD705, the `MessageSender` in the header must equal
        /// `RequestingEconomicOperator` in the request attributes. On a mismatch, two
        /// `INCORRECT_CODE_VALUE` errors are added so that both locations are flagged.
        /// </summary>
        internal void RulePL_RequestingEconomicOperator()
        {
            XmlDocument message = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string nodepath1 = "";
            string nodepath2 = "";
            if (type.Equals(MessageType.PL705))
            {
                nodepath1 = "/PL705/Header/MessageSender";
                nodepath2 = "/PL705/Body/ExternalRequest/Attributes/RequestingEconomicOperator";
            }
            if (type.Equals(MessageType.DD705))
            {
                nodepath1 = "/DD705/Header/MessageSender";
                nodepath2 = "/DD705/Body/ExternalRequest/Attributes/RequestingEconomicOperator";
            }

            // Both values are compared as exact, case-sensitive strings without trimming. When
            // both elements are absent, both read as empty strings and no error is raised.
            string data1 = (string)xpath.evaluate(nodepath1, message, XPathConstants.STRING);
            string data2 = (string)xpath.evaluate(nodepath2, message, XPathConstants.STRING);

            if (!data1.Equals(data2))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("PL_RequestingEconomicOperator");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(nodepath1);
                this.MessageWrapper.AddResult(error);

                error = new SemanticError();
                error.setRuleName("PL_RequestingEconomicOperator");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(nodepath2);
                this.MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// For PL716, compares the sender of the related message with the recipient of the current
        /// message. When they match, `LocalReferenceNumber` is required and
        /// `AdministrativeReferenceCode` and `SequenceNumber` are not allowed. When they differ,
        /// the requirement is reversed. Each violation adds its own error.
        /// </summary>
        internal void RulePL_ExciseMovementEad()
        {
            XmlDocument message = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string nodepath1 = "";
            string nodepath2 = "";
            string C5 = "";
            string C6 = "";
            string C7 = "";

            if (type.Equals(MessageType.PL716))
            {
                // The `//Header` form matches a header anywhere in a document, so the same
                // expression works against both the related message and the current one.
                nodepath1 = "//Header/MessageSender";
                nodepath2 = "//Header/MessageRecipient";
                C5 = "/PL716/Body/ControlNotificationForExciseMovement/ExciseMovementEad/AdministrativeReferenceCode";
                C6 = "/PL716/Body/ControlNotificationForExciseMovement/ExciseMovementEad/SequenceNumber";
                C7 = "/PL716/Body/ControlNotificationForExciseMovement/ExciseMovementEad/LocalReferenceNumber";
            }

            // These booleans record only whether each element is present; their contents are not
            // checked.
            bool data1 = (bool)xpath.evaluate(C5, message, XPathConstants.BOOLEAN);
            bool data2 = (bool)xpath.evaluate(C6, message, XPathConstants.BOOLEAN);
            bool data3 = (bool)xpath.evaluate(C7, message, XPathConstants.BOOLEAN);

            // The sender is read from `Context.RelatedMessage`, the recipient from the current
            // message. Example: sender `"A1"` and recipient `"A1"` take the first branch; `"A1"`
            // and `"B2"` take the second.
            string data4 = (string)xpath.evaluate(nodepath1, this.Context.RelatedMessage, XPathConstants.STRING);
            string data5 = (string)xpath.evaluate(nodepath2, message, XPathConstants.STRING);

            if (data4.Equals(data5))
            {
                if (!data3)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(C7);
                    this.MessageWrapper.AddResult(error);
                }

                if (data1)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(C5);
                    this.MessageWrapper.AddResult(error);
                }

                if (data2)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(C6);
                    this.MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (data3)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(C7);
                    this.MessageWrapper.AddResult(error);
                }

                if (!data1)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(C5);
                    this.MessageWrapper.AddResult(error);
                }

                if (!data2)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_ExciseMovementEad");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(C6);
                    this.MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For PL815, checks the guarantee type returned by `RodzajZabezpieczenia()` and the result
        /// of `Grn10()` against the movement code, trader identifiers and TINs. Every failing check
        /// adds an `OTHER` error at `GuaranteeReferenceNumber`, with the GRN as found value and its
        /// own message key (`_OTHER_1` to `_OTHER_6`). Several checks can fire for one message.
        /// </summary>
        internal void RulePL_GRN()
        {
            XmlDocument message = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string nodepath = "";
            string nodepathZ1 = "";
            string nodepathZ1_1 = "";
            string nodepathZ1_2 = "";
            string nodepathZ1_3 = "";
            string nodepathZ1_1_4 = "";

            if (type.Equals(MessageType.PL815))
            {
                nodepath = "/PL815/Body/SubmittedDraftOfEAD/Attributes/MovementCode";
                nodepathZ1 = "/PL815/Body/SubmittedDraftOfEAD/ConsignorTrader/TraderExciseNumber";
                nodepathZ1_1 = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
                nodepathZ1_2 = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuaranteeReferenceNumber";
                nodepathZ1_3 = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/ConsignorTIN";
                nodepathZ1_1_4 = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTIN";
            }

            string data1 = (string)xpath.evaluate(nodepath, message, XPathConstants.STRING);
            string data2 = (string)xpath.evaluate(nodepathZ1, message, XPathConstants.STRING);
            string data3 = (string)xpath.evaluate(nodepathZ1_1, message, XPathConstants.STRING);
            string data4 = (string)xpath.evaluate(nodepathZ1_3, message, XPathConstants.STRING);
            string data5 = (string)xpath.evaluate(nodepathZ1_1_4, message, XPathConstants.STRING);
            string data6 = (string)xpath.evaluate(nodepathZ1_2, message, XPathConstants.STRING);
            // The returned string is compared below with single letters only.
            string GRN_4 = RodzajZabezpieczenia();

            // Allowed guarantee types by movement code: `"A"` allows G, X, Y; `"R"` allows G, X,
            // Y, Z; `"K"` or `"U"` allows G, Y. Any other code skips this check. Example: movement
            // code `"K"` with type `"X"` adds the `_OTHER_3` error.
            if (data1.Equals("A"))
            {

                if (!(GRN_4.Equals("G") || GRN_4.Equals("X") || GRN_4.Equals("Y")))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_1", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }
            else if (data1.Equals("R"))
            {

                if (!(GRN_4.Equals("G") || GRN_4.Equals("X") || GRN_4.Equals("Y") || GRN_4.Equals("Z")))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_2", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }
            else if (data1.Equals("K") || data1.Equals("U"))
            {
                if (!(GRN_4.Equals("G") || GRN_4.Equals("Y")))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_3", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }
            // Type `"Z"` requires the consignee `Traderid` to equal the consignor
            // `TraderExciseNumber` and `IsPlaceOfDeliveryDomestic()` to return true. Failing
            // either condition adds `_OTHER_4`. This check runs independently of the movement-code
            // branch above, so code `"A"` with type `"Z"` yields both `_OTHER_1` and `_OTHER_4`.
            if (GRN_4.Equals("Z"))
            {
                if (!(data3.Equals(data2) && IsPlaceOfDeliveryDomestic() == true))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_4", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }

            // When `Grn10()` returns `"T"`, only types G and Y are accepted.
            if (Grn10().Equals("T"))
            {
                if (!(GRN_4.Equals("G") || GRN_4.Equals("Y")))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_5", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }

            // A guarantor TIN that differs from the consignor TIN is accepted only when `Grn10()`
            // returns `"T"`. When both TINs are absent, they read as empty strings and count as
            // equal.
            if (!(data5.Equals(data4)))
            {
                if (!(Grn10().Equals("T")))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_GRN");
                    error.setErrorCode(SemanticErrorCode.OTHER);
                    error.setValueLocation(nodepathZ1_2);
                    error.FoundValue = data6;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_6", error.ExpectedValue, error.FoundValue, error.Path);
                    this.MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Selects the destination type code and consignee `Traderid` paths for PL814, PL815, IE813
        /// (rooted at `/CD813A`) or PL825, then delegates the check to
        /// `RulePL_ConsigneeTraderIsForeign_Item`. PL825 can hold several split details, so each is
        /// checked with paths relative to its own element, and the method returns before the
        /// single-value check below.
        /// </summary>
        internal void RulePL_ConsigneeTraderIsForeign()
        {
            XmlDocument message = this.Context.Message;
            XmlDocument message2 = this.Context.RelatedMessage;
            MessageType type = this.Context.MessageType;
            MessageType type2 = this.Context.RelatedMessageType;
            XPath xpath = taxPathFactory.newXpath();
            string traderIdPath = "";
            string destinationTypeCodePath = "";

            if (type.Equals(MessageType.PL814))
            {
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                traderIdPath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
            }
            else if (type.Equals(MessageType.PL815))
            {
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                traderIdPath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
            }
            else if (type.Equals(MessageType.IE813))
            {
                destinationTypeCodePath = "/CD813A/Body/ChangeOfDestination/ChangedDestination/DestinationTypeCode";
                traderIdPath = "/CD813A/Body/ChangeOfDestination/ChangedDestination/NewConsigneeTrader/Traderid";
            }
            else if (type.Equals(MessageType.PL825))
            {
                string nodeListPath1 = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";

                NodeList nodeList1 = (NodeList)xpath.evaluate(nodeListPath1, message, XPathConstants.NODESET);
                for (int i = 0; i < nodeList1.getLength(); i++)
                {
                    Node node = nodeList1.item(i);

                    // Builds the error location with the zero-based index, e.g.
                    // `/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad[0]/NewConsigneeTrader/Traderid`.
                    string nodeListIterator = nodeListPath1 + "[" + i + "]" + "/";
                    destinationTypeCodePath = "DestinationChanged/" + "DestinationTypeCode";
                    traderIdPath = "NewConsigneeTrader/" + "Traderid";
                    string destionTypeCode = (string)xpath.evaluate(destinationTypeCodePath, node, XPathConstants.STRING);
                    string traderId = (string)xpath.evaluate(traderIdPath, node, XPathConstants.STRING);

                    RulePL_ConsigneeTraderIsForeign_Item(nodeListIterator + traderIdPath, destionTypeCode, traderId);
                }
                return;
            }

            string destinationTypeCode = (string)xpath.evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            string traderId2 = (string)xpath.evaluate(traderIdPath, message, XPathConstants.STRING);

            RulePL_ConsigneeTraderIsForeign_Item(traderIdPath, destinationTypeCode, traderId2);
        }

        /// <summary>
        /// Reports an `OTHER` error when the destination type code is `"2"` or `"3"` and the trader
        /// id starts with `"PL"`. A null id or one shorter than two characters yields an empty
        /// prefix and is treated as foreign, so it never fails. Example: `"PL123"` with code `"3"`
        /// is reported; `"AB123"` with code `"3"`, or `"PL123"` with code `"1"`, is not.
        /// </summary>
        private void RulePL_ConsigneeTraderIsForeign_Item(string traderIdPath, string destinationTypeCode, string traderId)
        {
            bool isReturnExport = true;
            string firstCharactersOfTraderId = (traderId != null && traderId.Length > 1) ? traderId.Substring(0, 2) : "";

            if ("PL".Equals(firstCharactersOfTraderId))
            {
                isReturnExport = false;
            }

            if (("2".Equals(destinationTypeCode) || "3".Equals(destinationTypeCode)) && !isReturnExport)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("PL_ConsigneeTraderIsForeign");
                error.setErrorCode(SemanticErrorCode.OTHER);
                error.setValueLocation(traderIdPath);
                error.FoundValue = traderId;
                error.Message = new WebMessage().GetWebMessage("PL_ConsigneeTraderIsForeign", error.ExpectedValue, error.FoundValue, error.Path);
                this.MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// For PL825 with related data enabled, every product of the movement must have excise
        /// product category `"E"`, `"N"` or `"O"`. Each other category, including null, adds an
        /// `INCORRECT_CODE_VALUE` error carrying the category as found value but no value location.
        /// </summary>
        internal void RulePL_PrimaryEADExciseProducts()
        {

            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            MessageType type = this.Context.MessageType;

            // The cast runs before the message type is tested. Whenever the flag is set,
            // `Context.Movement` must therefore be a `PL825Movement` (or null), otherwise an
            // `InvalidCastException` is thrown even for other message types.
            List<MovementProduct> products = ((PL825Movement)this.Context.Movement).Products;
            if (type.Equals(MessageType.PL825))
            {
                foreach (MovementProduct product in products)
                {
                    // The comparison is exact and case-sensitive, so `"e"` is reported.
                    if(product.ExciseProductCategory == "E" || product.ExciseProductCategory == "N" || product.ExciseProductCategory == "O")
                    {
                        // Product ok
                    }
                    else
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("RulePL_PrimaryEADExciseProducts");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setFoundValue(product.ExciseProductCategory);
                        error.Message = new WebMessage().GetWebMessage("RulePL_PrimaryEADExciseProducts", null, product.ExciseProductCategory, null);
                        this.MessageWrapper.AddResult(error);
                    }
                }
            }
            else
            {
                return;
            }
        }
        #endregion
    }
}
