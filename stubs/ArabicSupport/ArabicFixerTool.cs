// Stand-in for ArabicSupport's shaping tool: joins Persian/Arabic letters into presentation forms and orders the line for left-to-right display.
using System.Collections.Generic;
using System.Text;

namespace ArabicSupport
{
    public static class ArabicFixerTool
    {
        public static bool showTashkeel;
        public static bool useHinduNumbers;

        const string Alefs = "آأإا";
        // Letter -> first presentation form (isolated; then final, initial, medial) and number of forms.
        static readonly Dictionary<char, int[]> forms = new Dictionary<char, int[]>
        {
            { 'پ', new[] { 0xFB56, 4 } }, { 'چ', new[] { 0xFB7A, 4 } }, { 'ژ', new[] { 0xFB8A, 2 } },
            { 'ک', new[] { 0xFB8E, 4 } }, { 'گ', new[] { 0xFB92, 4 } }, { 'ی', new[] { 0xFBFC, 4 } }
        };

        static ArabicFixerTool()
        {
            int form = 0xFE80;
            foreach (char c in "ءآأؤإئابةتثجحخدذرزسشصضطظعغفقكلمنهوىي")
            {
                int count = c == 'ء' ? 1 : "آأؤإاةدذرزوى".IndexOf(c) >= 0 ? 2 : 4;
                forms[c] = new[] { form, count };
                form += count;
            }
        }

        static bool IsMark(char c) { return c >= '\u064B' && c <= '\u0652' || c == '\u0670'; }

        static bool IsRtl(char c) { return c >= '\u0590' && c <= '\u08FF' && !IsDigit(c) || c >= '\uFB1D' && c <= '\uFEFC'; }

        static bool IsDigit(char c) { return c >= '0' && c <= '9' || c >= '\u0660' && c <= '\u0669' || c >= '\u06F0' && c <= '\u06F9'; }

        static bool IsLtr(char c) { return IsDigit(c) || char.IsLetter(c) && !IsRtl(c); }

        public static string FixLine(string line)
        {
            var text = new List<char>();
            foreach (char c in line)
                if (showTashkeel || !IsMark(c))
                    text.Add(useHinduNumbers && c >= '0' && c <= '9' ? (char)(c - '0' + 0x0660) : c);

            var shaped = new List<char>();
            for (int i = 0; i < text.Count; i++)
            {
                int[] f;
                if (!forms.TryGetValue(text[i], out f))
                {
                    shaped.Add(text[i]);
                    continue;
                }
                int prev = Neighbour(text, i, -1), next = Neighbour(text, i, 1);
                bool joinsBefore = prev >= 0 && forms.TryGetValue(text[prev], out var p) && p[1] == 4;
                if (text[i] == 'ل' && next >= 0 && Alefs.IndexOf(text[next]) >= 0)
                {
                    shaped.Add((char)(0xFEF5 + 2 * Alefs.IndexOf(text[next]) + (joinsBefore ? 1 : 0)));
                    for (i++; i < next; i++) shaped.Add(text[i]);
                    continue;
                }
                bool joinsAfter = f[1] == 4 && next >= 0 && forms.TryGetValue(text[next], out var n) && n[1] > 1;
                shaped.Add((char)(f[0] + (f[1] == 1 ? 0 : joinsAfter ? (joinsBefore ? 3 : 2) : (joinsBefore ? 1 : 0))));
            }

            // Right-to-left: runs of Latin letters and digits keep their order, the rest is reversed.
            var result = new StringBuilder();
            for (int i = shaped.Count - 1; i >= 0;)
            {
                int start = i;
                if (IsLtr(shaped[i]))
                {
                    for (int k = i - 1; k >= 0 && !IsRtl(shaped[k]); k--)
                        if (IsLtr(shaped[k])) start = k;
                    for (int k = start; k <= i; k++) result.Append(shaped[k]);
                }
                else
                {
                    while (start > 0 && IsMark(shaped[start])) start--;
                    int mirror = "()[]{}<>".IndexOf(shaped[start]);
                    result.Append(mirror >= 0 ? "()[]{}<>"[mirror ^ 1] : shaped[start]);
                    for (int k = start + 1; k <= i; k++) result.Append(shaped[k]);
                }
                i = start - 1;
            }
            return result.ToString();
        }

        // Index of the nearest letter before (step -1) or after (step 1) i, skipping marks; -1 if none.
        static int Neighbour(List<char> text, int i, int step)
        {
            for (i += step; i >= 0 && i < text.Count; i += step)
                if (!IsMark(text[i])) return i;
            return -1;
        }
    }
}
