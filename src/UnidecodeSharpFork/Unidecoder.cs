/*
 * Transliterates text to ASCII by splitting each non-ASCII UTF-16 char into a high byte, which
 * picks a 256-entry string section from the shared characters table, and a low byte, which indexes
 * that section. Chars whose section is absent are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnidecodeSharpFork
{
    public static partial class Unidecoder
    {
        private static readonly Dictionary<int, string[]> characters;

        public static string Unidecode(this string input, int? tempStringBuilderCapacity = null)
        {
            if (String.IsNullOrEmpty(input))
            {
                // Null and empty input both give an empty string.
                return "";
            }

            // Check if no chars will change (true for ASCII, which will get shorter if we convert)
            if (input.All(x => x < 128))
            {
                // Returns the same instance when every char is below 128, skipping the builder.
                return input;
            }

            // Without a capacity argument it starts at twice the input length, because one char
            // can map to a string of several chars.
            var tempStringBuilder = new System.Text.StringBuilder(tempStringBuilderCapacity ?? input.Length * 2);

            // Loop through characters in the string
            foreach (char c in input)
            {
                // If ASCII just add it and move on
                if (c < 128)
                {
                    tempStringBuilder.Append(c);
                }
                else
                {
                    // For example, U+00E9 gives shiftedC 0 and low 233, so the result is entry 233
                    // of section 0.
                    int shiftedC = c >> 8, low = c & 0xff;
                    string[] section;
                    if (characters.TryGetValue(shiftedC, out section))
                    {
                        tempStringBuilder.Append(section[low]);
                    }
                }
            }

            return tempStringBuilder.ToString();
        }

        public static string Unidecode(this char c)
        {
            if (c < 128)
                return new string(c, 1);

            int shiftedC = c >> 8, low = c & 0xff;
            string[] section;
            // A missing section yields an empty string, matching how the string overload skips
            // such chars.
            return characters.TryGetValue(shiftedC, out section) ? section[low] : "";
        }
    }
}
