/*
 * Checks excise movement messages against conditional business rules and records each breach as a
 * SemanticError through MessageWrapper.AddResult. The C208, C210, C211, C212, C213 and C222 rule
 * methods each read the message from this.Context.Message and build their own XPath engine from
 * taxPathFactory. They pull existence flags and code values from the message, then either decide
 * in place or pass the values to an item-check helper. The private helpers take codes, flags and
 * paths from their callers. Rule_C047_ItemsCheck is the only one that evaluates XPath itself, over
 * a node list it is given. The checks written here do not stop at the first breach: each failed
 * condition adds its own error, and a check that finds nothing adds nothing.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// For every EAD/ESAD list item, gathers three facts and leaves the C208 decision to
        /// Rule_C208_ItemCheck: whether the item's ARC counts as ESAD according to IsArcForESAD,
        /// whether a place-of-dispatch trader exists, and whether that trader has a tax warehouse
        /// reference. An empty list makes the loop run zero times, so nothing is reported.
        /// </summary>
        public void Rule_IE821_C208()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            // A NODESET evaluation returns every matching list item. The three lookups in the loop
            // then use one item at a time as their context node, so each item is judged on its own
            // values.
            var eadEsadListItemListNode = (NodeList)xPathEngine.Evaluate(
                 IE821Paths.EadEsadListItem,
                 message,
                 XPathConstants.NODESET);

            var count = eadEsadListItemListNode.GetLength();
            for (int index = 0; index < count; ++index)
            {
                var item = eadEsadListItemListNode.Item(index);
                var isArcForESAD = IsArcForESAD((string)xPathEngine.Evaluate(
                     IE821Paths.AdministrativeReferenceCode,
                     item,
                     XPathConstants.STRING));
                // Under XPath boolean conversion a path is true when it selects at least one node.
                // These flags therefore record presence, not content: an empty element still
                // counts as present.
                var placeOfDispatchTraderExists = (bool)xPathEngine.Evaluate(
                     IE821Paths.PlaceOfDispatchTrader,
                     item,
                     XPathConstants.BOOLEAN);
                var placeOfDispatchTraderReferenceOfTaxWarehouseExists = (bool)xPathEngine.Evaluate(
                     IE821Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse,
                     item,
                     XPathConstants.BOOLEAN);

                // The error path combines the loop index with the tax warehouse reference path, so
                // any error the helper reports can point at a specific list item.
                Rule_C208_ItemCheck(
                    isArcForESAD,
                    placeOfDispatchTraderExists,
                    placeOfDispatchTraderReferenceOfTaxWarehouseExists,
                    $"{IE821Paths.EadEsadListItem}[{index}]/{IE821Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse}"
                    );
            }
        }

        /// <summary>
        /// Applies C210 once to the whole message, not per item. When the ARC counts as ESAD, a
        /// MovementGuarantee section must be absent, and its presence adds one NOT_SUPPORTED_HERE
        /// error on that path.
        /// </summary>
        internal void Rule_IE813_C210()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            var isArcForESAD = IsArcForESAD((string)xPathEngine.Evaluate(
                 IE813Paths.AdministrativeReferenceCode,
                 message,
                 XPathConstants.STRING));
            var movementGuaranteeExists = (bool)xPathEngine.Evaluate(
                 IE813Paths.MovementGuarantee,
                 message,
                 XPathConstants.BOOLEAN);
            // Both conditions must hold. An ESAD ARC with a guarantee gives an error. An ESAD ARC
            // without a guarantee gives no error, and neither does a guarantee under a non-ESAD
            // ARC.
            if (isArcForESAD && movementGuaranteeExists)
            {
                var se = new SemanticError();
                se.RuleName = "C210";
                se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                se.Path = IE813Paths.MovementGuarantee;

                MessageWrapper.AddResult(se);
            }
        }

        /// <summary>
        /// Applies C211 per list item: whenever the item's ARC counts as ESAD, the
        /// place-of-dispatch trader name is required, and a missing name adds a MISSING error whose
        /// path carries the item index.
        /// </summary>
        public void Rule_IE821_C211()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            var eadEsadListItemListNode = (NodeList)xPathEngine.Evaluate(
                 IE821Paths.EadEsadListItem,
                 message,
                 XPathConstants.NODESET);

            var count = eadEsadListItemListNode.GetLength();
            for (int index = 0; index < count; ++index)
            {
                var item = eadEsadListItemListNode.Item(index);
                var isArcForESAD = IsArcForESAD((string)xPathEngine.Evaluate(
                     IE821Paths.AdministrativeReferenceCode,
                     item,
                     XPathConstants.STRING));

                // XPath string conversion of a path that selects nothing gives the empty string.
                // An absent name element and an empty one are therefore treated the same by the
                // check below.
                var placeOfDispatchTraderTraderName =  (string)xPathEngine.Evaluate(
                     IE821Paths.PlaceOfDispatchTraderTraderName,
                     item,
                     XPathConstants.STRING);

                // IsNullOrWhiteSpace also treats a name made only of spaces, such as "   ", as
                // missing. A non-ESAD item is never checked, whatever its name.
                if (isArcForESAD && string.IsNullOrWhiteSpace(placeOfDispatchTraderTraderName))
                {
                    var se = new SemanticError();
                    se.RuleName = "C211";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    // The index in the path lets the error point at the offending item rather than
                    // the whole list.
                    se.Path = $"{IE821Paths.EadEsadListItem}[{index}]/{IE821Paths.PlaceOfDispatchTraderTraderName}";
                    se.Message = "We wskazanym e-SAD brak nazwy dostawcy";

                    MessageWrapper.AddResult(se);
                }
            }
        }

        /// <summary>
        /// Makes the presence of four IE839 sections depend on the rejection reason code. Each
        /// section is checked on its own, so one message can collect up to four C212 errors. Code
        /// "4" requires the negative crosscheck results and CEadVal, and forbids NNonDes and
        /// NEadSub. Code "5" requires CEadVal and NNonDes, and forbids the negative results and
        /// NEadSub. Every other code requires NEadSub and forbids the other three.
        /// </summary>
        public void Rule_IE839_C212()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            // All five values are read once, before any branch; the branches below only compare
            // them.
            string rejectionReasonCode = (string)xPathEngine.Evaluate(IE839Paths.RejectionReasonCode, message, XPathConstants.STRING);
            bool negativeCrosscheckValidationResults = (bool)xPathEngine.Evaluate(IE839Paths.NegativeCrosscheckValidationResults, message, XPathConstants.BOOLEAN);
            bool cEadVal = (bool)xPathEngine.Evaluate(IE839Paths.CEadVal, message, XPathConstants.BOOLEAN);
            bool nEadSub = (bool)xPathEngine.Evaluate(IE839Paths.NEadSub, message, XPathConstants.BOOLEAN);
            bool nNonDes = (bool)xPathEngine.Evaluate(IE839Paths.NNonDes, message, XPathConstants.BOOLEAN);

            // Equals is called on the literal, so the comparison is exact and case-sensitive. A
            // value such as " 4" or "04" falls through to the final else branch.
            if ("4".Equals(rejectionReasonCode))
            {
                if (!negativeCrosscheckValidationResults)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = IE839Paths.NegativeCrosscheckValidationResults;
                    se.Message = "Dla kodu odrzucenia '4' sekcja 'Negatywne wyniki walidacji' jest wymagana.";
                    MessageWrapper.AddResult(se);
                }

                if (!cEadVal)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = IE839Paths.CEadVal;
                    se.Message = "Dla kodu odrzucenia '4' sekcja 'Odrzucenie przy wywozie' jest wymagana.";
                    MessageWrapper.AddResult(se);
                }

                if (nNonDes)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NNonDes;
                    se.Message = "Dla kodu odrzucenia '4' sekcja 'Odmowa zwolnienia' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }

                if (nEadSub)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NEadSub;
                    se.Message = "Dla kodu odrzucenia '4' sekcja 'Odrzucenie przy przywozie' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }
            }
            else if ("5".Equals(rejectionReasonCode))
            {
                // Under code "5" the negative crosscheck section changes from required to
                // forbidden. CEadVal stays required, as it is under "4".
                if (negativeCrosscheckValidationResults)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NegativeCrosscheckValidationResults;
                    se.Message = "Dla kodu odrzucenia '5' sekcja 'Negatywne wyniki walidacji' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }

                if (!cEadVal)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = IE839Paths.CEadVal;
                    se.Message = "Dla kodu odrzucenia '5' sekcja 'Odrzucenie przy wywozie' jest wymagana.";
                    MessageWrapper.AddResult(se);
                }

                if (!nNonDes)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = IE839Paths.NNonDes;
                    se.Message = "Dla kodu odrzucenia '5' sekcja 'Odmowa zwolnienia' jest wymagana.";
                    MessageWrapper.AddResult(se);
                }

                if (nEadSub)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NEadSub;
                    se.Message = "Dla kodu odrzucenia '5' sekcja 'Odrzucenie przy przywozie' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }
            }
            else
            {
                // Catch-all branch for any code other than "4" or "5". This includes an absent
                // code element, which string conversion reads as the empty string. The code is
                // inserted into each message text, so in that case the quotes are empty.
                if (negativeCrosscheckValidationResults)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NegativeCrosscheckValidationResults;
                    se.Message = $"Dla kodu odrzucenia '{rejectionReasonCode}' sekcja 'Negatywne wyniki walidacji' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }

                if (cEadVal)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.CEadVal;
                    se.Message = $"Dla kodu odrzucenia '{rejectionReasonCode}' sekcja 'Odrzucenie przy wywozie' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }

                if (nNonDes)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = IE839Paths.NNonDes;
                    se.Message = $"Dla kodu odrzucenia '{rejectionReasonCode}' sekcja 'Odmowa zwolnienia' nie ma zastosowania.";
                    MessageWrapper.AddResult(se);
                }

                // This is the only section required outside codes "4" and "5". For example, code
                // "1" with NEadSub absent and CEadVal present yields two errors: a MISSING one and
                // a NOT_SUPPORTED_HERE one.
                if (!nEadSub)
                {
                    var se = new SemanticError();
                    se.RuleName = "C212";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = IE839Paths.NEadSub;
                    se.Message = $"Dla kodu odrzucenia '{rejectionReasonCode}' sekcja 'Odrzucenie przy przywozie' jest wymagana.";
                    MessageWrapper.AddResult(se);
                }
            }
        }

        /// <summary>
        /// Runs C213 only when the export declaration information section exists; otherwise it adds
        /// nothing. It walks every UbrCrosscheckResult under every negative crosscheck validation
        /// result. For each one, it checks which sub-results may appear, depending on the
        /// validation result.
        /// </summary>
        public void Rule_IE839_C213()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            bool exportDeclarationInformation = (bool)xPathEngine.Evaluate(
                IE839Paths.ExportDeclarationInformation,
                message,
                XPathConstants.BOOLEAN);

            if (exportDeclarationInformation)
            {
                // The loop indices run from 1 to the count inclusive because they are inserted as
                // XPath positional predicates, which count from 1. For example, two result
                // sections give [1] and [2].
                NodeList negativeCrosscheckValidationResults = (NodeList)xPathEngine.Evaluate(IE839Paths.NegativeCrosscheckValidationResults, message, XPathConstants.NODESET);
                int negativeCrosscheckValidationResultsCount = negativeCrosscheckValidationResults.GetLength();
                for (int negativeCrosscheckValidationResultIndex = 1; negativeCrosscheckValidationResultIndex <= negativeCrosscheckValidationResultsCount; ++negativeCrosscheckValidationResultIndex)
                {
                    // The inner node set is selected through the outer positional path, so its
                    // count is per section rather than across the whole message.
                    NodeList ubrCrosscheckResults = (NodeList)xPathEngine.Evaluate($"{IE839Paths.NegativeCrosscheckValidationResults}[{negativeCrosscheckValidationResultIndex}]/{IE839Paths.UbrCrosscheckResult}", message, XPathConstants.NODESET);
                    int ubrCrosscheckResultsCount = ubrCrosscheckResults.GetLength();
                    for (int ubrCrosscheckResultIndex = 1; ubrCrosscheckResultIndex <= ubrCrosscheckResultsCount; ++ubrCrosscheckResultIndex)
                    {
                        // The same path string both fetches the node and prefixes the error paths
                        // below, so each reported path names the exact section and result
                        // position.
                        string path = $"{IE839Paths.NegativeCrosscheckValidationResults}[{negativeCrosscheckValidationResultIndex}]/{IE839Paths.UbrCrosscheckResult}[{ubrCrosscheckResultIndex}]";
                        Node ubrCrosscheckResult = (Node)xPathEngine.Evaluate(path, message, XPathConstants.NODE);

                        string validationResult = (string)xPathEngine.Evaluate(IE839Paths.ValidationResult, ubrCrosscheckResult, XPathConstants.STRING);
                        bool combinedNomenclatureCodeCrosscheckResult = (bool)xPathEngine.Evaluate(IE839Paths.CombinedNomenclatureCodeCrosscheckResult, ubrCrosscheckResult, XPathConstants.BOOLEAN);
                        bool netMassCrosscheckResult = (bool)xPathEngine.Evaluate(IE839Paths.NetMassCrosscheckResult, ubrCrosscheckResult, XPathConstants.BOOLEAN);
                        // A validation result of "0" requires a combined nomenclature code
                        // crosscheck and forbids a net mass crosscheck. Any other value, including
                        // an empty one, goes to the helper below together with the diagnosis code.
                        if (validationResult == "0")
                        {
                            if (!combinedNomenclatureCodeCrosscheckResult)
                            {
                                // The message text comes from WebMessage by key instead of being
                                // written inline, unlike the other rules in this class.
                                MessageWrapper.AddResult(new SemanticError() { RuleName = "C213", SemanticErrorCode = SemanticErrorCode.MISSING, Path = path + "/" + IE839Paths.CombinedNomenclatureCodeCrosscheckResult, Message = WebMessage.GetWebMessage("IE839_C213_ValidationResult_0_CnResult_Required") });
                            }
                            if (netMassCrosscheckResult)
                            {
                                MessageWrapper.AddResult(new SemanticError() { RuleName = "C213", SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE, Path = path + "/" + IE839Paths.NetMassCrosscheckResult, Message = WebMessage.GetWebMessage("IE839_C213_ValidationResult_0_MassResult_NotSupported") });
                            }
                        }
                        else
                        {
                            // The diagnosis code is read only on this branch. It is passed on with
                            // both crosscheck flags and the result's path, so the helper can
                            // report against the right position.
                            string diagnosisCode = (string)xPathEngine.Evaluate(IE839Paths.DiagnosisCode, ubrCrosscheckResult, XPathConstants.STRING);
                            Rule_C213_PositiveValidationResult_ItemCheck(diagnosisCode, combinedNomenclatureCodeCrosscheckResult, netMassCrosscheckResult, path);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies C222 to each ExciseMovementEad entry, using that entry's export declaration
        /// acceptance or release code. Code "0" requires the acceptance date and forbids the
        /// release date. Any other value, including an empty one, requires the release date and
        /// forbids the acceptance date.
        /// </summary>
        public void Rule_C222()
        {
            XmlDocument message = this.Context.Message;
            var xPathEngine = taxPathFactory.NewXpath();

            NodeList exciseMovementEadNodeList = (NodeList)xPathEngine.Evaluate(IE829Paths.ExciseMovementEad, message, XPathConstants.NODESET);
            int count = exciseMovementEadNodeList.GetLength();
            // The index starts at 1 because it becomes an XPath positional predicate. The node
            // fetched with [index] is the context for reading that entry's code.
            for (int index = 1; index <= count; ++index)
            {
                Node exciseMovementEadNode = (Node)xPathEngine.Evaluate($"{IE829Paths.ExciseMovementEad}[{index}]", message, XPathConstants.NODE);
                string exportDeclarationAcceptanceOrGoodsReleasedForExport = (string)xPathEngine.Evaluate(IE829Paths.ExportDeclarationAcceptanceOrGoodsReleasedForExport, exciseMovementEadNode, XPathConstants.STRING);
                bool dateOfAcceptanceExists = (bool)xPathEngine.Evaluate(IE829Paths.DateOfAcceptance, message, XPathConstants.BOOLEAN);
                bool dateOfReleaseExists = (bool)xPathEngine.Evaluate(IE829Paths.DateOfRelease, message, XPathConstants.BOOLEAN);

                // For example, code "0" with both dates present adds one NOT_SUPPORTED_HERE error
                // for the release date. Code "1" with neither date present adds one MISSING error
                // for the release date.
                if ("0".Equals(exportDeclarationAcceptanceOrGoodsReleasedForExport))
                {
                    if (!dateOfAcceptanceExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C222";
                        se.SemanticErrorCode = SemanticErrorCode.MISSING;
                        se.Path = IE829Paths.DateOfAcceptance;
                        se.Message = "Dla kodu akceptacji zgłoszenia wywozowego lub zwolnienia wyrobów do wywozu '0' sekcja 'Data akceptacji' jest wymagana.";
                        MessageWrapper.AddResult(se);
                    }
                    if (dateOfReleaseExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C222";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = IE829Paths.DateOfRelease;
                        se.Message = "Dla kodu akceptacji zgłoszenia wywozowego lub zwolnienia wyrobów do wywozu '0' sekcja 'Data zwolnienia' nie ma zastosowania.";
                        MessageWrapper.AddResult(se);
                    }
                }
                else
                {
                    if (dateOfAcceptanceExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C222";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = IE829Paths.DateOfAcceptance;
                        se.Message = "Dla kodu akceptacji zgłoszenia wywozowego lub zwolnienia wyrobów do wywozu '1' sekcja 'Data akceptacji' nie ma zastosowania.";
                        MessageWrapper.AddResult(se);
                    }
                    if (!dateOfReleaseExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C222";
                        se.SemanticErrorCode = SemanticErrorCode.MISSING;
                        se.Path = IE829Paths.DateOfRelease;
                        se.Message = "Dla kodu akceptacji zgłoszenia wywozowego lub zwolnienia wyrobów do wywozu '1' sekcja 'Data zwolnienia' jest wymagania.";
                        MessageWrapper.AddResult(se);
                    }
                }
            }
        }

        /// <summary>
        /// Decides C010 from a destination type code and whether the trader ID node exists, adding
        /// at most one error. Codes "1", "2", "3", "4", "9", "10" and "11" require the ID. Code "6"
        /// allows it either way. Every other code forbids it: for example, "5" with an ID present
        /// gives NOT_SUPPORTED_HERE. Equals is called on the code itself, so a null code throws
        /// NullReferenceException instead of being treated as unknown.
        /// </summary>
        private void Rule_C010_ItemCheck(string traderIdNodePath, string destinationTypeCode, bool traderIdNodeExists)
        {
            if (destinationTypeCode.Equals("1") ||
                destinationTypeCode.Equals("2") ||
                destinationTypeCode.Equals("3") ||
                destinationTypeCode.Equals("4") ||
                destinationTypeCode.Equals("9") ||
                destinationTypeCode.Equals("10") ||
                destinationTypeCode.Equals("11"))
            {
                if (!traderIdNodeExists)
                {
                    SemanticError se = new SemanticError();
                    se.RuleName = "C010";
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = traderIdNodePath;
                    MessageWrapper.AddResult(se);
                }
            }
            else if (!destinationTypeCode.Equals("6") & traderIdNodeExists)
            {
                SemanticError se = new SemanticError();
                se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                se.Path = traderIdNodePath;
                se.RuleName = "C010";
                MessageWrapper.AddResult(se);
            }
        }

        /// <summary>
        /// Applies C012. Origin type codes "1" and "3" require the trader and forbid the office;
        /// every other code requires the office and forbids the trader. The two checks are
        /// independent, so origin "2" with a trader and no office adds two errors. A null origin
        /// code throws on Equals.
        /// </summary>
        private void Rule_C012_ItemCheck(string originTypeCode, bool traderExists, string traderPath, bool officeExists, string officePath)
        {
            if (originTypeCode.Equals("1") || originTypeCode.Equals("3"))
            {
                if (!traderExists)
                {
                    SemanticError se = new SemanticError();
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = traderPath;
                    se.RuleName = "C012";
                    MessageWrapper.AddResult(se);
                }
                if (officeExists)
                {
                    SemanticError se = new SemanticError();
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = officePath;
                    se.RuleName = "C012";
                    MessageWrapper.AddResult(se);
                }
            }
            else
            {
                if (traderExists)
                {
                    SemanticError se = new SemanticError();
                    se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    se.Path = traderPath;
                    se.RuleName = "C012";
                    MessageWrapper.AddResult(se);
                }
                if (!officeExists)
                {
                    SemanticError se = new SemanticError();
                    se.SemanticErrorCode = SemanticErrorCode.MISSING;
                    se.Path = officePath;
                    se.RuleName = "C012";
                    MessageWrapper.AddResult(se);
                }
            }
        }

        /// <summary>
        /// Applies C013 by destination type. Codes "1", "4", "9" and "10" forbid the customs office
        /// and require the trader. Codes "2", "3" and "5" only forbid the customs office. Code "6"
        /// requires the customs office and forbids the trader. Codes "8" and "11" forbid both. Any
        /// other code, such as "7", or null matches no case and adds nothing, because a switch on a
        /// null string skips every string case.
        /// </summary>
        private void Rule_C013_ItemCheck(string destinationTypeCode, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            switch (destinationTypeCode)
            {
                case "1":
                case "4":
                case "9":
                case "10":
                    if (customsExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = customsPath;

                        MessageWrapper.AddResult(se);
                    }

                    if (!traderExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.MISSING;
                        se.Path = traderPath;

                        MessageWrapper.AddResult(se);
                    }
                    break;
                // These codes leave the trader unchecked; only a customs office that is present is
                // reported.
                case "2":
                case "3":
                case "5":
                    if (customsExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = customsPath;

                        MessageWrapper.AddResult(se);
                    }
                    break;
                case "6":
                    if (!customsExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.MISSING;
                        se.Path = customsPath;

                        MessageWrapper.AddResult(se);
                    }
                    if (traderExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = traderPath;

                        MessageWrapper.AddResult(se);
                    }
                    break;
                case "8":
                case "11":
                    if (customsExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = customsPath;

                        MessageWrapper.AddResult(se);
                    }
                    if (traderExists)
                    {
                        var se = new SemanticError();
                        se.RuleName = "C013";
                        se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        se.Path = traderPath;

                        MessageWrapper.AddResult(se);
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks each body item against reference data for C047. The item's excise product code is
        /// looked up for dateOfPreparation through refDataHelper.GetRefeProd. A null result adds an
        /// INEXISTENT_ENTITY error that carries the value found. Otherwise, the product's alcoholic
        /// strength applicability decides whether the strength element must be present or absent.
        /// Error paths join the caller's path with the item's loop index.
        /// </summary>
        private void Rule_C047_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            var nc = bodyList.GetLength();
            for (int i = 0; i < nc; ++i)
            {
                var listNode = bodyList.Item(i);
                var exciseProductCode = (string)xPath.Evaluate(
                    CommonPaths.ExciseProductCode,
                    listNode,
                    XPathConstants.STRING);
                var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                // When no reference product is found, the strength check is skipped for that item,
                // so each item yields at most one error.
                if (refeProd == null)
                {
                    var se = new SemanticError();
                    se.RuleName = "C047";
                    se.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
                    se.Path = $"{path}[{i}]/{CommonPaths.ExciseProductCode}";
                    se.FoundValue = exciseProductCode;
                    MessageWrapper.AddResult(se);
                }
                else
                {
                    // The strength element's presence is read only after the product lookup
                    // succeeds, because the rule needs the product's applicability to judge it.
                    var alcoholicStrengthExists = (bool)xPath.Evaluate(
                        CommonPaths.AlcoholicStrengthByVolumeInPercentage,
                        listNode,
                        XPathConstants.BOOLEAN);

                    // For example, a product whose applicability is false, on an item that carries
                    // a strength, gives NOT_SUPPORTED_HERE. A product with applicability true, on
                    // an item with no strength, gives MISSING.
                    if (!refeProd.GetAlcoholicStrengthApplicability())
                    {
                        if (alcoholicStrengthExists)
                        {
                            var se = new SemanticError();
                            se.RuleName = "C047";
                            se.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                            se.Path = $"{path}[{i}]/{CommonPaths.AlcoholicStrengthByVolumeInPercentage}";
                            MessageWrapper.AddResult(se);
                        }
                    }
                    else
                    {
                        if (!alcoholicStrengthExists)
                        {
                            var se = new SemanticError();
                            se.RuleName = "C047";
                            se.SemanticErrorCode = SemanticErrorCode.MISSING;
                            se.Path = $"{path}[{i}]/{CommonPaths.AlcoholicStrengthByVolumeInPercentage}";
                            MessageWrapper.AddResult(se);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies C074. Values "1", "9" and "10" require the target ID, and values "4" and "11"
        /// forbid it. Any other value, null included, matches no case and adds nothing.
        /// </summary>
        private void Rule_C074_ItemCheck(string targetIdPath, string value, bool targetIdExists)
        {
            switch (value)
            {
                case "1":
                case "9":
                case "10":

                    // The break leaves the switch early when the ID is present, so the MISSING
                    // error below is built only when the ID is absent.
                    if (targetIdExists)
                    {
                        break;
                    }
                    var missingError = new SemanticError();
                    missingError.RuleName = "C074";
                    missingError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    missingError.Path = targetIdPath;
                    MessageWrapper.AddResult(missingError);
                    break;
                case "4":
                case "11":
                    if (targetIdExists)
                    {
                        var notSupportedError = new SemanticError();
                        notSupportedError.RuleName = "C074";
                        notSupportedError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        notSupportedError.Path = targetIdPath;
                        MessageWrapper.AddResult(notSupportedError);
                    }
                    break;
            }
        }
    }
}
