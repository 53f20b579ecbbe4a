/*
 * Describes a syntax error by its message and optional line location.
 */
namespace Common
{
    public class SyntacticError
    {
        private int? _number;
        private int? _position;

        public string Message { get; set; }

        public int? LineNumber
        {
            get { return _number; }
            // Zero is stored as null, so setting 0 reads back as no line, while 5 stays 5.
            set { _number = (value == 0 ? null : value); }
        }

        public int? LinePosition
        {
            get { return _position; }
            // Uses the same zero-to-null rule as LineNumber.
            set { _position = (value == 0 ? null : value); }
        }
    }
}
