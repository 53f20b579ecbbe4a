/*
 * Holds one validation message with an optional line and column. The setters store zero as null,
 * so ToString prints an unknown position as blank.
 */
namespace Gallatro.Emcs.Common.MessagesSchema
{
    public class SyntacticError
    {
        public string Message { get; set; }

        private int? _number;
        public int? LineNumber
        {
            get => _number;
            set => _number = value == 0 ? null : value;
        }

        private int? _position;
        public int? LinePosition
        {
            get => _position;
            set => _position = value == 0 ? null : value;
        }

        public override string ToString()
        {
            return $"Line: {LineNumber} LinePosition: {LinePosition} {Message}";
        }
    }
}
