// Stand-in for the ArabicSupport plug-in, which no registry serves: own code. Fix gives Arabic and
// Urdu letters their joined forms from Unicode's Arabic Presentation Forms and puts the text into
// left-to-right drawing order, for a text component that does neither.
using System;
using System.Linq;
using System.Text;

namespace ArabicSupport
{
    public static class ArabicFixer
    {
        // The letters that the tables use, and their isolated forms. The final, initial and medial
        // forms follow the isolated one, in that order, where the letter has them.
        const string Letters = "\u0621\u0623\u0625\u0626\u0627\u0628\u0629\u062A\u062B\u062C\u062D\u062E\u062F\u0630\u0631\u0632\u0633\u0634\u0635\u0636\u0637\u0638\u0639\u063A\u0641\u0642\u0643\u0644\u0645\u0646\u0647\u0648\u0649\u064A\u0679\u067E\u0686\u0688\u0691\u06A9\u06AF\u06BA\u06BE\u06C1\u06CC\u06D2";
        const string IsolatedForms = "\uFE80\uFE83\uFE87\uFE89\uFE8D\uFE8F\uFE93\uFE95\uFE99\uFE9D\uFEA1\uFEA5\uFEA9\uFEAB\uFEAD\uFEAF\uFEB1\uFEB5\uFEB9\uFEBD\uFEC1\uFEC5\uFEC9\uFECD\uFED1\uFED5\uFED9\uFEDD\uFEE1\uFEE5\uFEE9\uFEED\uFEEF\uFEF1\uFB66\uFB56\uFB7A\uFB88\uFB8C\uFB8E\uFB92\uFB9E\uFBAA\uFBA6\uFBFC\uFBAE";
        // The letters that also join the letter after them.
        const string DualJoining = "\u0626\u0628\u062A\u062B\u062C\u062D\u062E\u0633\u0634\u0635\u0636\u0637\u0638\u0639\u063A\u0641\u0642\u0643\u0644\u0645\u0646\u0647\u064A\u0679\u067E\u0686\u06A9\u06AF\u06BE\u06C1\u06CC";
        // Lam followed by one of these alefs takes the ligature's isolated form, or the next one, final.
        const string Alefs = "\u0623\u0625\u0627";
        const string LamAlefs = "\uFEF7\uFEF9\uFEFB";
        const char Hamza = '\u0621', Lam = '\u0644', Tatweel = '\u0640';

        public static string Fix(string str)
        {
            return Fix(str, false, false);
        }

        public static string Fix(string str, bool showTashkeel, bool useHinduNumbers)
        {
            if (useHinduNumbers) str = new string(str.Select(c => c >= '0' && c <= '9' ? (char)(c - '0' + '\u0660') : c).ToArray());
            if (!str.Any(c => Letters.IndexOf(c) >= 0)) return str;
            if (!showTashkeel) str = new string(str.Where(c => !IsTashkeel(c)).ToArray());

            var shaped = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                int letter = Letters.IndexOf(c);
                if (letter < 0)
                {
                    shaped.Append(c);
                    continue;
                }
                bool joinsBefore = c != Hamza && JoinsAfter(Neighbour(str, i, -1));
                int alef = c == Lam && i + 1 < str.Length ? Alefs.IndexOf(str[i + 1]) : -1;
                if (alef >= 0)
                {
                    shaped.Append((char)(LamAlefs[alef] + (joinsBefore ? 1 : 0)));
                    i++;
                    continue;
                }
                bool joinsAfter = DualJoining.IndexOf(c) >= 0 && JoinsBefore(Neighbour(str, i, 1));
                int form = joinsBefore ? (joinsAfter ? 3 : 1) : (joinsAfter ? 2 : 0);
                shaped.Append((char)(IsolatedForms[letter] + form));
            }

            // Drawing order is the reverse, but for runs of Latin letters and digits, which read
            // left to right.
            char[] drawn = shaped.ToString().Reverse().ToArray();
            for (int start = 0; start < drawn.Length; start++)
            {
                if (!IsLeftToRight(drawn[start])) continue;
                int end = start;
                while (end + 1 < drawn.Length && IsLeftToRight(drawn[end + 1])) end++;
                Array.Reverse(drawn, start, end - start + 1);
                start = end;
            }
            return new string(drawn);
        }

        // The letter beside position i, looking past tashkeel; '\0' at either end.
        static char Neighbour(string str, int i, int step)
        {
            do i += step; while (i >= 0 && i < str.Length && IsTashkeel(str[i]));
            return i >= 0 && i < str.Length ? str[i] : '\0';
        }

        static bool JoinsAfter(char c)
        {
            return DualJoining.IndexOf(c) >= 0 || c == Tatweel;
        }

        static bool JoinsBefore(char c)
        {
            return (Letters.IndexOf(c) >= 0 && c != Hamza) || c == Tatweel;
        }

        static bool IsTashkeel(char c)
        {
            return c >= '\u064B' && c <= '\u0652';
        }

        static bool IsLeftToRight(char c)
        {
            return char.IsDigit(c) || (char.IsLetter(c) && c < '\u0590');
        }
    }
}
