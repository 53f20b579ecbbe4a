/*
 * Pairs a typed value with the text shown for it; the parameterless constructor leaves both for
 * later setting.
 */
namespace Common
{
    public class DictionaryItem<T>
    {
        public DictionaryItem() { }

        public DictionaryItem(T value, string display)
        {
            this.Value = value;
            this.DisplayMember = display;
        }

        public T Value { get; set; }

        public string DisplayMember { get; set; }

    }
}
