/*
 * Semantic validation rules for excise movement messages (PL814, PL815, PL818, PL825, IE813). Each
 * rule reads values from the XML message in Context through a new XPath evaluator. It reports each
 * violation by building a SemanticError and passing it to MessageWrapper.AddResult. Several rules
 * first check Context.ValidateWithRelatedMessageAndMovement and Context.Movement, and only then
 * use stored movement data such as the PL818 product list. Per-item rules loop over repeated
 * sections and build 1-based XPath locations so an error points at the exact occurrence, and they
 * delegate the item check to shared helpers. Reference data lookups are keyed by the message's
 * preparation date.
 */
using EMCS;
using EMCS.BusinessValidator;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;
using System;
using System.Linq;
using Node = EMCS.BusinessValidator.Types.Node;
using NodeList = EMCS.BusinessValidator.Types.NodeList;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Class for implementing semantic error rules.
    /// AD- accompanying document
    /// </summary>
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Decides whether the section 9 receipt supplement applies to a PL818 report of receipt.
        /// It returns true in only two cases: the supplement is absent but required (a MISSING
        /// error is added first), or it is present and at least one stored product qualifies. Every
        /// other path returns false, some after adding an error. The checks run in a fixed order:
        /// ESAD ARC, "PL" at ARC positions 2–3, global conclusion "3", missing movement data, then
        /// the product-based checks. An early exit skips every later check.
        /// </summary>
        internal bool RulePL_PL818_IsReportOfReceiptSupplementIsRequired()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            // Evaluated as an XPath boolean and treated throughout the method as whether section 9
            // is present in the message.
            var reportOfReceiptSupplement = (bool) xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN);
            var administrativeReferenceCode = (string) xPath.Evaluate(PL818Paths.AdministrativeReferenceCode, message, XPathConstants.STRING);
            //jeżeli dokument jest ESAD (23PL lub 24PL), to wynik jest false - pole nie występuje w ESAD
            if (IsArcForESAD(administrativeReferenceCode))
            {
                return false;
            }

            // Takes the characters at index 2 and 3 of the ARC, so an ARC beginning "21PL" gives
            // "PL". An ARC shorter than four characters makes Substring throw.
            if (administrativeReferenceCode.Substring(2, 2).Equals("PL"))
            {
                //jeżeli jest raportem wewnątrzwspólnotowym (sekcja 9)
                if (reportOfReceiptSupplement)
                {
                    var se = new SemanticError
                    {
                        Message = "Dla przemieszczeń poza krajowych sekcja '9 WYROBY NABYWANE WEWNĄTRZWSPÓLNOTOWO' nie stosuje się",
                        RuleName = "RulePL_IsReportOfReceiptSupplementIsRequired",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = PL818Paths.ReportOfReceiptSupplement
                    };
                    // The error is recorded, but the method still returns false below, so a
                    // section 9 found here never counts as required.
                    MessageWrapper.AddResult(se);

                }

                //jeżeli to przemieszczenie poza krajowe - to nie przesyłamy sekcji 9
                return false;
            }

            // Read only after the ARC checks, because the earlier exits do not need it.
            var globalConclusionOfReceipt = (string)xPath.Evaluate(PL818Paths.GlobalConclusionOfReceipt, message, XPathConstants.STRING);

            // Jeżeli globalConclusion = 3 to nie można wysłać report of receipt supplement, appropriate only on dispatch.
            if (globalConclusionOfReceipt.Equals("3") && reportOfReceiptSupplement)
            {
                var se = new SemanticError
                {
                    RuleName = "RulePL_IsReportOfReceiptSupplementSupported",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = PL818Paths.ReportOfReceiptSupplement,
                };
                MessageWrapper.AddResult(se);
                return false;
            }

            // Both product-based branches below need the stored movement. Without related-movement
            // validation, the rule ends after the message-only checks and never reports a missing
            // supplement.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return false;
            }
            // Missing-supplement branch: section 9 is absent, the destination type is not "5" and
            // the conclusion is not "3". This is object.Equals, so a null DestinationTypeCode
            // simply does not match "5".
            if (!reportOfReceiptSupplement && !Equals(Context.Movement.DestinationTypeCode, "5") && !globalConclusionOfReceipt.Equals("3"))
            {
                var movement = Context.Movement;
                // The movement must be a PL818Movement, because only that type carries the
                // Products list used below.
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                var products = (movement as PL818Movement).Products;
                foreach(MovementProduct product in products)
                {
                    // The first product for which CanProductBeSupplement holds is enough: one
                    // MISSING error is added and the loop stops. A movement with several
                    // qualifying products still yields a single error. With products A (no) and B
                    // (yes), the error is added at B and the method returns true.
                    if (CanProductBeSupplement(product.CnCode, product.ExciseProductCode))
                    {
                        var se = new SemanticError
                        {
                            RuleName = "RulePL_IsReportOfReceiptSupplementIsRequired",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = PL818Paths.ReportOfReceiptSupplement
                        };

                        MessageWrapper.AddResult(se);

                        return true;
                    }
                }

                // No stored product qualifies, so section 9 is not required and its absence is
                // accepted.
                return false;
            }

            // Present-supplement branch: section 9 exists and the destination type is not "5". A
            // supplement with conclusion "3" was already rejected above.
            if (reportOfReceiptSupplement && !Equals(Context.Movement.DestinationTypeCode, "5"))
            {
                var movement = Context.Movement;
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                var products = (movement as PL818Movement).Products;
                foreach (MovementProduct product in products)
                {
                    // Any qualifying product justifies the section and returns true without an
                    // error. The error below is added only when no product qualifies.
                    if (CanProductBeSupplement(product.CnCode, product.ExciseProductCode))
                    {
                        return true;
                    }
                }

                var se = new SemanticError
                {
                    RuleName = "RulePL_IsBodyReportOfReceiptSupplementSupported",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = PL818Paths.ReportOfReceiptSupplement
                };
                // The message text is loaded by key from WebMessage after the error is built, with
                // the error's expected and found values and the supplement path as arguments.
                se.Message = new WebMessage().GetWebMessage("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE_NO_PRODUCTS", se.ExpectedValue, se.FoundValue, PL818Paths.ReportOfReceiptSupplement);
                MessageWrapper.AddResult(se);

                return false;
            }

            // Reached when the supplement is present with destination type "5", or absent with
            // destination type "5" or conclusion "3". Nothing applies, so the result is false.
            return false;
        }

        /// <summary>
        /// Checks the local reference number of a PL814 or PL815 message. It picks that message
        /// type's LRN and dispatch-date paths and passes the sender, the dispatch year, the LRN and
        /// the LRN path (for error location) to RulePL_LRN_ItemCheck.
        /// </summary>
        internal void RulePL_LRN()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            var localReferenceNumberXpath = string.Empty;
            var dateofpreparationXpath = string.Empty;
            // Only PL814 and PL815 set the two paths. The cases differ only in which path class
            // supplies them.
            switch (messageType)
            {
                case MessageType.PL814:
                    localReferenceNumberXpath = PL814Paths.LocalReferenceNumber;
                    dateofpreparationXpath = PL814Paths.DateOfDispatch;
                    break;
                case MessageType.PL815:
                    localReferenceNumberXpath = PL815Paths.LocalReferenceNumber;
                    dateofpreparationXpath = PL815Paths.DateOfDispatch;
                    break;
            }
            var messageSender = (string)xPath.Evaluate(CommonPaths.MessageSender, message, XPathConstants.STRING);
            //poprzednia dokumentacja implementacyjna: Data (rok) wypełnienia/utworzenia dokumentu + LRN
            //obecnie:  Rok z DateOfDispatch, pole DateOfPreparation zastąpione przez DateOfDispatch
            var localReferenceNumber = (string)xPath.Evaluate(localReferenceNumberXpath, message, XPathConstants.STRING);
            // The year is the first four characters of the date string, which for a yyyy-MM-dd
            // value is the year part. A shorter string makes Substring throw.
            var dateOfdispatchYear = ((string)xPath.Evaluate(dateofpreparationXpath, message, XPathConstants.STRING)).Substring(0, 4);
            RulePL_LRN_ItemCheck(messageSender, dateOfdispatchYear, localReferenceNumber, localReferenceNumberXpath);

        }

        /// <summary>
        /// PL825 variant of the LRN check. It runs only with related-movement validation and a
        /// stored movement. One sender and one year apply to every split; the year comes from the
        /// preparation date, not a dispatch date. Each SplitDetailsEad entry's LRN is checked on
        /// its own.
        /// </summary>
        internal void RulePL_PL825_LRN()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var messageSender = (string)xPath.Evaluate(CommonPaths.MessageSender, message, XPathConstants.STRING);
            var dateOfdispatchYear = ((string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING)).Substring(0, 4);

            //sekcja 11 - pakieciki
            var splitdetailseadXpath = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitdetailseadXpath.Count; i++)
            {
                Node splitdetailsead = splitdetailseadXpath.Item(i);
                // The LRN path is evaluated relative to the split node, so each iteration reads
                // only that split's LRN.
                var localreferencenumber = (string)xPath.Evaluate(CommonPaths.LocalReferenceNumber, splitdetailsead, XPathConstants.STRING);
                // XPath positions start at 1, so loop index i maps to [i + 1]. The third split (i
                // = 2) is reported at "…SplitDetailsEad[3]/" followed by the LRN path.
                RulePL_LRN_ItemCheck(messageSender, dateOfdispatchYear, localreferencenumber, $"{PL825Paths.SplitDetailsEad}[{i + 1}]/{CommonPaths.LocalReferenceNumber}");
            }
        }

        /// <summary>
        /// Checks maximum retail price data for each section 3 item of a PL814 or PL815 message.
        /// For each item it reads the excise product code and fiscal mark flag, looks up the
        /// product's reference data for the preparation date and passes both to
        /// RulePL_MaxRetailPrice_ItemCheck with the item's 1-based XPath base.
        /// </summary>
        internal void RulePL_MaxRetailPrice()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            var bodyEad = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    bodyEad = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    bodyEad = PL815Paths.BodyEadEsad;
                    break;

            }
            var dateString = (string) xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            // Parsed once with a yyyy-MM-dd pattern before the loop, so every item uses the same
            // lookup date.
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);
            // sekcja 3
            var bodyeadNodelist = (NodeList)xPath.Evaluate(bodyEad, message, XPathConstants.NODESET);
            for (var i = 0; i < bodyeadNodelist.GetLength(); i++)
            {
                var bodyEadNode = bodyeadNodelist.Item(i);
                var excisprodcode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEadNode, XPathConstants.STRING);
                var fiscalmarkusedflag = (string)xPath.Evaluate(CommonPaths.FiscalMarkUsedFlag, bodyEadNode, XPathConstants.STRING);

                // The lookup is keyed by the excise product code read from the item and the
                // preparation date.
                var refeProd = refDataHelper.GetRefeProd(excisprodcode, date);
                //sprawdzenie czy trzeba w ogóle wykonywać sprawdzenie

                RulePL_MaxRetailPrice_ItemCheck(xPath, bodyEadNode, refeProd, $"{bodyEad}[{i + 1}]/", excisprodcode, fiscalmarkusedflag, "0");
            }
        }

        /// <summary>
        /// PL818 variant. It runs only with a stored movement and only when section 9 is present.
        /// Each supplement item is matched to a stored product by body record unique reference. The
        /// product's excise product code, not one from the message, drives the reference data
        /// lookup.
        /// </summary>
        internal void RulePL_PL818_MaxRetailPrice()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var products = (Context.Movement as PL818Movement).Products;
            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);
            //sekcja 9
            if ((bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN))
            {
                var bodyreportofreceiptsupplementXpath = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, message, XPathConstants.NODESET);
                for (var i = 0; i < bodyreportofreceiptsupplementXpath.GetLength(); i++)
                {
                    var bodyreportofreceiptsupplement = bodyreportofreceiptsupplementXpath.Item(i);
                    var xpathBase = $"{PL818Paths.BodyReportOfReceiptSupplement}[{i + 1}]/";
                    var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyreportofreceiptsupplement, XPathConstants.STRING);
                    // Matching uses string equality on the unique reference, and the first product
                    // with that reference is taken.
                    var product = products.FirstOrDefault(item => item.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    // if bodyRecordUniqueReference ref doesn't match product from ead
                    if (product == null)
                    {
                        // An unmatched reference adds an error and ends the whole rule, so items
                        // after it are not checked.
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, xpathBase);
                        return;
                    }
                    var excisprodcode = product.ExciseProductCode;
                    var fiscalmarkusedflag = (string)xPath.Evaluate(CommonPaths.FiscalMarkUsedFlag, bodyreportofreceiptsupplement, XPathConstants.STRING);
                    // When ZeroRatedExciseTax evaluates as present, its string value is used.
                    // Otherwise "0" is used, the same default the PL814/PL815 rule passes.
                    var zeroratedExciseTax = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, bodyreportofreceiptsupplement, XPathConstants.BOOLEAN) ? (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, bodyreportofreceiptsupplement, XPathConstants.STRING) : "0";

                    var refeProd = refDataHelper.GetRefeProd(excisprodcode, date);
                    //sprawdzenie czy trzeba w ogóle wykonywać sprawdzenie
                    RulePL_MaxRetailPrice_ItemCheck(xPath, bodyreportofreceiptsupplement, refeProd, xpathBase, excisprodcode, fiscalmarkusedflag, zeroratedExciseTax);

                }

            }

        }

        /// <summary>
        /// Validates the movement code (field 1j) of a PL814 or PL815 message. It checks
        /// destination type, origin type, domestic delivery place and the excise product codes of
        /// section 3 items. Codes A, R, K and U each have their own condition, and any other code
        /// passes. At most one error is added per call.
        /// </summary>
        internal void RulePL_MovementCode()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            //Sekcja 1j - MovementCode
            var movementcodeXpath = string.Empty;
            var destinationTypeCodePath = string.Empty;
            var originTypeCodePath = string.Empty;

            var bodyEad = string.Empty;
            //sekcja 3
            switch (messageType)
            {
                case MessageType.PL814:
                    bodyEad = PL814Paths.BodyEad;
                    movementcodeXpath = PL814Paths.MovementCode;
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    originTypeCodePath = PL814Paths.OriginTypeCode;
                    break;
                case MessageType.PL815:
                    bodyEad = PL815Paths.BodyEadEsad;
                    movementcodeXpath = PL815Paths.MovementCode;
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    originTypeCodePath = PL815Paths.OriginTypeCode;
                    break;
            }

            var movementcode = (string)xPath.Evaluate(movementcodeXpath, message, XPathConstants.STRING);
            var destinationTypeCode = (string)xPath.Evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            var originTypeCode = (string)xPath.Evaluate(originTypeCodePath, message, XPathConstants.STRING);
            // The result is nullable. A and K accept only true, so null fails them. U reports only
            // on true, so null passes it.
            var isDeliveryDomestic = IsPlaceOfDeliveryDomestic(message, messageType, xPath);
            var bodyeadXpath = (NodeList)xPath.Evaluate(bodyEad, message, XPathConstants.NODESET);
            // Code "A" needs domestic delivery with destination and origin type both "1". Every
            // item must then be S400, S500, or S300 with a CN code starting "2207" or "2208".
            if (movementcode.Equals("A"))
            {
                //1. DSTTC = 1, ORTTC = 1
                if (isDeliveryDomestic == true && destinationTypeCode.Equals("1") && originTypeCode.Equals("1"))
                {
                    //jeżeli sekcja 3 (11) ma wyłącznie wyroby o Excise Product Code: S300, S400 lub S500, nie można wykorzystać kodu przemieszczenia 'A'
                    for (var i = 0; i < bodyeadXpath.GetLength(); i++)
                    {
                        var bodyeadNode = bodyeadXpath.Item(i);
                        var excisproductcode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyeadNode, XPathConstants.STRING);
                        var cncode = (string)xPath.Evaluate(CommonPaths.CnCode, bodyeadNode, XPathConstants.STRING);
                        // Trace: S300 with CN "22089000" passes; S300 with CN "22030001" fails on
                        // the CN prefix; any other excise code fails. The first failing item adds
                        // one error and returns, so later items are not checked. An empty item
                        // list passes.
                        if ((!"S300".Equals(excisproductcode) || (!cncode.StartsWith("2207") && !cncode.StartsWith("2208"))) && !"S400".Equals(excisproductcode) && !"S500".Equals(excisproductcode))
                        {
                            var se = new SemanticError
                            {
                                RuleName = "PL_MovementCode",
                                SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                Path = movementcodeXpath,
                                FoundValue = movementcode,
                                Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_1", null, null, movementcodeXpath),
                            };
                            MessageWrapper.AddResult(se);
                            return;
                        }
                    }

                }
                else
                {
                    var se = new SemanticError
                    {
                        RuleName = "PL_MovementCode",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = movementcodeXpath,
                        FoundValue = movementcode,
                        Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_2", null, null, movementcodeXpath),
                    };
                    MessageWrapper.AddResult(se);

                }
            }
            else if (movementcode.Equals("R"))
            {
                //jeżeli DestinationTypeCode = 1 i OriginTypeCode = 1  i
                if (destinationTypeCode.Equals("1") && originTypeCode.Equals("1"))
                {
                    for (var i = 0; i < bodyeadXpath.GetLength(); i++)
                    {
                        var bodyeadNode = bodyeadXpath.Item(i);
                        var excisproductcode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyeadNode, XPathConstants.STRING);
                        //jeżeli sekcja 3 (11) ma swój ExciseProductCode: S001, S002, S003, S004, S005, S006, S007, S008 , S009
                        if (!RulesConstants.PipelineExciseProducts.Contains(excisproductcode))
                        {
                            var se = new SemanticError
                            {
                                RuleName = "PL_MovementCode",
                                SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                Path = movementcodeXpath,
                                FoundValue = movementcode,
                                Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_3", null, null, movementcodeXpath),
                            };
                            MessageWrapper.AddResult(se);
                            return;

                        }
                    }

                }
                else
                {
                    var se = new SemanticError
                    {
                        RuleName = "PL_MovementCode",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = movementcodeXpath,
                        FoundValue = movementcode,
                        Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_4", null, null, movementcodeXpath),
                    };
                    MessageWrapper.AddResult(se);

                }
            }
            else if (movementcode.Equals("K"))
            {
                // Code "K" passes only with domestic delivery true and destination type 1, 2, 3, 5
                // or 6. Domestic true with "4" fails, and null domestic fails with any type.
                if (!(isDeliveryDomestic == true && (destinationTypeCode.Equals("1") || destinationTypeCode.Equals("2") || destinationTypeCode.Equals("3") || destinationTypeCode.Equals("5") || destinationTypeCode.Equals("6"))))
                {
                    var se = new SemanticError
                    {
                        RuleName = "PL_MovementCode",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = movementcodeXpath,
                        FoundValue = movementcode,
                        Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5", null, null, movementcodeXpath),
                    };
                    MessageWrapper.AddResult(se);
                }
            }
            else if (movementcode.Equals("U"))
            {
                // Jeżeli istnieje Delivery Place Domestic = 1 to:DestinationTypeCode = 8, czyli nie jest dostawa
                if (isDeliveryDomestic != null && Equals(isDeliveryDomestic, true) && !"8".Equals(destinationTypeCode))
                {
                    var se = new SemanticError
                    {
                        RuleName = "PL_MovementCode",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = movementcodeXpath,
                        FoundValue = movementcode,
                        Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_6", null, null, movementcodeXpath),
                    };
                    MessageWrapper.AddResult(se);
                    return;

                }
            }
        }

        /// <summary>
        /// PL825 variant that takes the movement code from the stored movement rather than the
        /// message, so it runs only with related-movement validation. "K" is checked per split
        /// against that split's changed destination type and delivery place. "U" is accepted
        /// without checks, and any other code is rejected once.
        /// </summary>
        internal void RulePL_PL825_MovementCode()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var movementcode = Context.Movement.MovementCode;
            //Sekcja 1j
            if (movementcode == "K")
            {
                //Dla wszystkich wystąpień pozycji EadESADOutputGroup.SplitDetailsEadGroup:
                var splitdetailseadXpath = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
                for (var i = 0; i < splitdetailseadXpath.GetLength(); i++)
                {
                    var splitdetailseadNode = splitdetailseadXpath.Item(i);
                    var destinationchangeddestinationtypecode = (string)xPath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, splitdetailseadNode, XPathConstants.STRING);
                    //  Element ADD.Consignee.DeliveryPlace.Domestic nie istnieje lub istnieje jako true oraz EadESADOutputGroup::SplitDetailsEad=>DestinationChangedDestinationTypeCode ma jedna z następujących wartości: 1, 2, 3, 5, 6
                    var isDeliveryDomestic = IsPlaceOfDeliveryDomestic(xPath, splitdetailseadNode);
                    // Same K condition as in RulePL_MovementCode, but with no early return, so
                    // each failing split adds its own error.
                    if (!(isDeliveryDomestic == true && (destinationchangeddestinationtypecode.Equals("1") || destinationchangeddestinationtypecode.Equals("2") || destinationchangeddestinationtypecode.Equals("3") || destinationchangeddestinationtypecode.Equals("5") || destinationchangeddestinationtypecode.Equals("6"))))
                    {
                        //Jeżeli wartość wyrażeń XPath: Jeżęli nie jest spełniony któryś/ wszystkie powyższe warunki jest błędna to reaguj
                        var se = new SemanticError
                        {
                            RuleName = "PL_MovementCode",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            FoundValue = Context.Movement.MovementCode,
                            Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5", null, null, null),
                        };
                        MessageWrapper.AddResult(se);
                    }
                }
            }
            else if (movementcode == "U")
            {
                //regula 35 i 3.5
                //Brak implementacji, 35.1 podlega pod CEF.
                return;
            }
            else
            {
                // For any code other than K or U, the found code is used both as FoundValue and as
                // the found-value argument of the message lookup.
                var se = new SemanticError
                {
                    RuleName = "PL_MovementCode",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    FoundValue = Context.Movement.MovementCode,
                    Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_7", null, Context.Movement.MovementCode, string.Empty),
                };
                MessageWrapper.AddResult(se);
                return;
            }
        }

        /// <summary>
        /// For PL815, origin type "3" requires movement code "U". The error carries "U" as the
        /// expected value and the code found. Other origin types are not checked here.
        /// </summary>
        internal void RulePL_PL815_MovementCode_ESAD()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var originTypeCode = (string)xPath.Evaluate(PL815Paths.OriginTypeCode, message, XPathConstants.STRING);
            var movementCode = (string)xPath.Evaluate(PL815Paths.MovementCode, message, XPathConstants.STRING);
            if (originTypeCode.Equals("3") && !movementCode.Equals("U"))
            {
                var se = new SemanticError
                {
                    RuleName = "RulePL_PL815_MovementCode_ESAD",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    Path = PL815Paths.MovementCode,
                    FoundValue = movementCode,
                    ExpectedValue = "U",
                    Message = "Niepoprawna wartość w polu \"1j Kod przemieszczenia\". W dokumencie o typie \"3 - Zapłacona akcyza\", kod przemieszczenia musi być o wartości \"U.\""
                };

                MessageWrapper.AddResult(se);
            }
        }

        /// <summary>
        /// Rejects MovementGuarantee in an IE813, but only for senders whose ID starts with "PL";
        /// other senders are skipped. Presence is tested as an XPath boolean on the guarantee path.
        /// </summary>
        internal void RulePL_IE813_MovementGuarantee()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var movementsenderID = (string)xPath.Evaluate(CommonPaths.MessageSender, message, XPathConstants.STRING);
            if (!movementsenderID.StartsWith("PL"))
            {
                return;
            }

            if ((bool)xPath.Evaluate(IE813Paths.MovementGuarantee, message, XPathConstants.BOOLEAN))
            {
                var se = new SemanticError
                {
                    RuleName = "RulePL_MovementGuarantee",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = IE813Paths.MovementGuarantee
                };
                // The text is set after construction so it can use the error's own Path and its
                // expected and found values.
                se.Message = new WebMessage().GetWebMessage("IE813_RulePL_MovementGuarantee_NOT_SUPPORTED_HERE", se.ExpectedValue, se.FoundValue, se.Path);
                MessageWrapper.AddResult(se);
            }
        }

        //split-message/excise-movement/msaOfSplitting
        internal void RulePL_PL825_MSAOfSplitting()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);

            var xsdMemberStateCode = (string)xPath.Evaluate(PL825Paths.MsaOfSplittingMemberStateCode, message, XPathConstants.STRING);

            //Jeżeli wartość elementu MemberStateCode nie jest zgodna z zestawem wartości dopuszczalnych to zasygnalizuj komunikatem błędu
            if (!refDataHelper.IsMsaOfSplittingValid(xsdMemberStateCode, date))
            {
                var se = new SemanticError
                {
                    RuleName = "RulePL_MSAOfSplitting",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    FoundValue = xsdMemberStateCode,
                    Message = new WebMessage().GetWebMessage("RulePL_MSAOfSplitting", null, xsdMemberStateCode, PL825Paths.MsaOfSplittingMemberStateCode),
                };
                MessageWrapper.AddResult(se);
            }
        }

        /// <summary>
        /// IE813 rule for senders not matched by IsSenderNDEA. When NewTransportArrangerTrader is
        /// present, its VatNumber must be present too; otherwise a MISSING error is added at the
        /// VatNumber path. Only presence is tested, not the VAT value itself.
        /// </summary>
        internal void RulePL_IE813_NewTransportArrangerTrader()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var newtransportarrangertrader = (bool)xPath.Evaluate(IE813Paths.NewTransportArrangerTrader, message, XPathConstants.BOOLEAN);
            //Jeżeli nie istnieje MessageHeader::MessageSender:NCTSApplication i istnieje MessageBody::ChangeDestination->NewTransportArrangerTrader to:
            if (!IsSenderNDEA() && newtransportarrangertrader)
            {
                var newtransportarrangertradervatnumber = (bool)xPath.Evaluate(IE813Paths.NewTransportArrangerTraderVatNumber, message, XPathConstants.BOOLEAN);
                //Jesli jest element VatNumber to ok, jesli nie to blad
                if (!newtransportarrangertradervatnumber)
                {
                    var se = new SemanticError
                    {
                        RuleName = "PL_NewTransportArrangerTrader",
                        Path = IE813Paths.NewTransportArrangerTraderVatNumber,
                        SemanticErrorCode = SemanticErrorCode.MISSING
                    };
                    MessageWrapper.AddResult(se);
                }
            }
        }
        /// <summary>
        /// Passes the IE813 NewTransportArrangerTrader path and its VatNumber path to the shared
        /// RulePL_NewTransporterTrader_ItemCheck, with the whole message as context.
        /// </summary>
        internal void RulePL_IE813_NewTransporterTrader()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            RulePL_NewTransporterTrader_ItemCheck(message, xPath, IE813Paths.NewTransportArrangerTrader, IE813Paths.NewTransportArrangerTraderVatNumber);

        }

        /// <summary>
        /// PL825 variant that runs the shared check once per SplitDetailsEad entry. Unlike the
        /// other PL825 rules here, it has no related-movement gate.
        /// </summary>
        internal void RulePL_PL825_NewTransporterTrader()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var splitdetailseadXpath = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            // Counts from 1 to the list length inclusive because the index goes straight into an
            // XPath position predicate. With two splits, it checks "…SplitDetailsEad[1]/" and
            // "…SplitDetailsEad[2]/" plus the transporter paths.
            for (var i = 1; i <= splitdetailseadXpath.GetLength(); i++)
            {
                var xpathlocationbase = $"{PL825Paths.SplitDetailsEad}[{i}]/";
                // The built paths start from the message root, so the message, not a split node,
                // is passed as context.
                RulePL_NewTransporterTrader_ItemCheck(message, xPath, xpathlocationbase + PL825Paths.NewTransporterTrader, xpathlocationbase + PL825Paths.NewTransporterTraderVatNumber);

            }

        }


    }
}
