/*
 * Two message-level rules. TR0104 decides whether the header of an IE906 or IE917 message must be
 * present or absent according to the related message type in the context. TR9080, on IE701 and
 * only when the reference synchronisation flag evaluates true, requires the period-to date to be
 * strictly later than the period-from date. Both record breaches through MessageWrapper.AddResult.
 */
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Presence of the header depending on the type of the related message.
        /// </summary>
        internal void Rule_TR0104()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            var xPath = taxPathFactory.NewXpath();

            // load Context and choose path to 'header' section
            string xpath = string.Empty;
            // Only IE906 and IE917 get a header path. For any other message type, xpath stays
            // empty.
            switch (messageType)
            {
                case MessageType.IE906:
                    xpath = IE906Paths.Header;
                    break;
                case MessageType.IE917:
                    xpath = IE917Paths.Header;
                    break;
            }

            // isValuePresent is the BOOLEAN evaluation of the header path and drives both branches
            // below.
            bool isValuePresent = (bool)xPath.Evaluate(xpath, document, Types.XPathConstants.BOOLEAN);

            // The header is required for the related message types listed here, and its absence is
            // reported as MISSING. For every other related type, including an unset one, a present
            // header is reported as NOT_SUPPORTED_HERE.
            switch (Context.RelatedMessageType)
            {
                case MessageType.IE717:
                case MessageType.IE801:
                case MessageType.IE802:
                case MessageType.IE803:
                case MessageType.IE807:
                case MessageType.IE810:
                case MessageType.IE813:
                case MessageType.IE818:
                case MessageType.IE819:
                case MessageType.IE837:
                case MessageType.IE871:
                case MessageType.IE904:
                case MessageType.IE905:
                    if (!isValuePresent)
                    {
                        var error = new SemanticError();
                        error.RuleName = "TR0104";
                        error.SemanticErrorCode = SemanticErrorCode.MISSING;
                        error.Path = xpath;

                        MessageWrapper.AddResult(error);
                    }
                    break;
                default:
                    if (isValuePresent)
                    {
                        var error = new SemanticError();
                        error.RuleName = "TR0104";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        error.Path = xpath;

                        MessageWrapper.AddResult(error);
                    }
                    break;
            }
        }

        /// <summary>
        /// The period covered by the excise movements register must be consistent.
        /// It means, that periodToDate must be later than periodFromDate.
        /// </summary>
        internal void Rule_TR9080()
        {
            XmlDocument documentRoot = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            bool referenceSynchronisation = (bool)xPath.Evaluate(IE701Paths.ReferenceSynchronisation, documentRoot, Types.XPathConstants.BOOLEAN);

            // When the synchronisation flag evaluates false, the period is not checked at all.
            if (!referenceSynchronisation)
            {
                return;
            }

            Node periodFromNode = (Node)xPath.Evaluate(IE701Paths.PeriodFromDate, documentRoot, Types.XPathConstants.NODE);
            Node periodToNode = (Node)xPath.Evaluate(IE701Paths.PeriodToDate, documentRoot, Types.XPathConstants.NODE);

            // If either date node is missing, no comparison is made and no error is raised.
            if (periodFromNode != null && periodToNode != null)
            {
                // reference point in time
                Date periodFrom = new SimpleDateFormat("yyyy-MM-dd").Parse(periodFromNode.GetTextContent());

                // value for the day which we want to verify (whether it is later than periodFromDate)
                Date periodTo = new SimpleDateFormat("yyyy-MM-dd").Parse(periodToNode.GetTextContent());

                // IsAfter is a strict comparison, so a period whose from and to dates fall on the
                // same day is reported.
                bool isPeriodToNewerThanPeriodFrom = periodTo.IsAfter(periodFrom);

                if (!isPeriodToNewerThanPeriodFrom)
                {
                    // The error points at PeriodToDate and carries no found value or message.
                    var semanticError = new SemanticError
                    {
                        RuleName = "TR9080",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = IE701Paths.PeriodToDate
                    };

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }
    }
}
