/*
 * Two business rules validate the message held in Context, using XPath evaluators from
 * taxPathFactory and recording failures through MessageWrapper. TR9110 checks that the IE701
 * extraction value, when present, is one of three allowed codes. TR9121 first sorts the message by
 * its type to set two flags: whether the correlation identifier is treated as coming from CD, and
 * whether the sender reference contains "NDEA". It then passes both flags to
 * Rule_TR9121_ItemCheck.
 */
using System;
using System.Linq;
using EMCS.BusinessValidator.Types;
using System.IO;
using EMCS.BusinessValidator.Context;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// This class holds all the business validation rules for all messages.
    /// The methods names are the same as the validation rules.
    /// </summary>
    public partial class ADRules : BaseRules
    {
        internal void Rule_TR9110()
        {
            var message = this.Context.Message;
            // A missing extraction node yields null, and the rule then passes without reporting
            // anything.
            Node node = (Node)taxPathFactory.NewXpath().Evaluate(XPaths.IE701Paths.Extraction, message, XPathConstants.NODE);
            // The match is exact and case-sensitive, so a value such as "01" or " 1" is reported
            // as an incorrect code.
            if (node != null && !node.GetTextContent().Equals("0") && !node.GetTextContent().Equals("1") && !node.GetTextContent().Equals("2"))
            {
                SemanticError se = new SemanticError();
                se.RuleName = "TR9110";
                se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                se.FoundValue = node.GetTextContent();
                se.ExpectedValue = "0 or 1 or 2";
                se.Path = XPaths.IE701Paths.Extraction;
                // The error is recorded rather than thrown, so other rules still run after a
                // failure.
                MessageWrapper.AddResult(se);
            }
        }

        internal void Rule_TR9121()
        {
            var message = this.Context.Message;
            var messageType = this.Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var CorrelationPath = XPaths.CommonPaths.CorrelationIdentifier;
            var SenderRefPath = XPaths.CommonPaths.MessageSender;

            // Both flags start false, so any message type that is not listed in the switch reaches
            // the item check with false and false.
            bool messageCorrIdIsCD = false;
            bool senderRefIsNDEA = false;
            switch (messageType)
            {
                case EMCS.BusinessValidator.Types.MessageType.IE801:
                case EMCS.BusinessValidator.Types.MessageType.IE803:
                case EMCS.BusinessValidator.Types.MessageType.IE807:
                case EMCS.BusinessValidator.Types.MessageType.IE810:
                case EMCS.BusinessValidator.Types.MessageType.IE813:
                case EMCS.BusinessValidator.Types.MessageType.IE818:
                case EMCS.BusinessValidator.Types.MessageType.PL818:
                case EMCS.BusinessValidator.Types.MessageType.IE819:
                case EMCS.BusinessValidator.Types.MessageType.IE829:
                case EMCS.BusinessValidator.Types.MessageType.IE839:
                    // The sender node is expected to exist, because the cast result is
                    // dereferenced without a null check; the test is a substring match, so a value
                    // like "XXNDEA01" sets the flag.
                    string messageRefOriginId = ((Node)xpath.Evaluate(SenderRefPath, message, XPathConstants.NODE)).GetTextContent();
                    if (messageRefOriginId.Contains("NDEA"))
                    {
                        senderRefIsNDEA = true;
                    }
                    break;
                case EMCS.BusinessValidator.Types.MessageType.IE702:
                case EMCS.BusinessValidator.Types.MessageType.PL704:
                case EMCS.BusinessValidator.Types.MessageType.PL733:
                case EMCS.BusinessValidator.Types.MessageType.IE821:
                case EMCS.BusinessValidator.Types.MessageType.IE906:
                case EMCS.BusinessValidator.Types.MessageType.IE917:
                case EMCS.BusinessValidator.Types.MessageType.IE934:
                    // For these types the flag is set from the type alone, and the sender value is
                    // never read.
                    messageCorrIdIsCD = true;
                    break;
                case EMCS.BusinessValidator.Types.MessageType.IE905:
                    // Status and sender are read only when IsSenderNDEA returns true.
                    if (IsSenderNDEA())
                    {
                        string messageStatus = ((Node)xpath.Evaluate(XPaths.IE905Paths.Status, message, XPathConstants.NODE)).GetTextContent();
                        // For example, status "X07" leaves the correlation flag false, while "X01"
                        // sets it true.
                        if ("X07".Equals(messageStatus))
                        {
                            messageCorrIdIsCD = false;
                        }
                        else 
                        {
                            messageCorrIdIsCD = true;
                        }
                        messageRefOriginId = ((Node)xpath.Evaluate(SenderRefPath, message, XPathConstants.NODE)).GetTextContent();
                        if (messageRefOriginId.Contains("NDEA"))
                        {
                            senderRefIsNDEA = true;
                        }
                    }
                    else
                    {
                        // For a sender that is not NDEA, the sender-reference flag also stays
                        // false.
                        messageCorrIdIsCD = false;
                    }
                    break;
            }

            // The item check reuses the same evaluator and correlation path, and receives the
            // flags worked out above.
            Rule_TR9121_ItemCheck(message, xpath, CorrelationPath, messageCorrIdIsCD, senderRefIsNDEA);
        }
    }
}
