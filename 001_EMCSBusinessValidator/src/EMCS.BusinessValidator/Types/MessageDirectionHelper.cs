/*
 * Maps a text code to MessageDirection by exact, case-sensitive match; anything else, including
 * null or 'cd', becomes EMCS.
 */
namespace EMCS.BusinessValidator.Types
{
    public class MessageDirectionHelper
    {
        public static MessageDirection GetMessageDirection(string str)
        {
            if ("CD".Equals(str))
                return MessageDirection.CD;
            if ("ED".Equals(str))
                return MessageDirection.ED;
            //EMCS is default
            return MessageDirection.EMCS;
        }
    }
}
