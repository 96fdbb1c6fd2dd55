/*
 * Pairs a display text with a value, and list controls show only Text.
 */
namespace SolreNex
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
        
        public override string ToString()
        {
            return Text;
        }
    }
}
