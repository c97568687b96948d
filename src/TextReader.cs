using ArabicSupport;
using TMPro;

namespace MyTextReader
{
    public static class TextReader
    {
        /// <summary>
        /// Sets the text with its Persian letters joined and ordered for display.
        /// </summary>
        public static void ConvertToPersian(this TextMeshProUGUI t, string s)
        {
            t.text = ArabicFixer.Fix(s);
        }
    }
}
