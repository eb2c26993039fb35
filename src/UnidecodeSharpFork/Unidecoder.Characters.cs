using System.Collections.Generic;
using AnyAscii;

namespace UnidecodeSharpFork
{
    public static partial class Unidecoder
    {
        /// <summary>
        /// Each entry is computed with AnyAscii. Surrogate halves get no section, so they are dropped.
        /// </summary>
        static Unidecoder()
        {
            characters = new Dictionary<int, string[]>();
            for (int high = 0; high < 256; high++)
            {
                if (high >= 0xD8 && high <= 0xDF) continue;
                var section = new string[256];
                for (int low = 0; low < 256; low++)
                    section[low] = ((char)(high << 8 | low)).ToString().Transliterate();
                characters[high] = section;
            }
        }
    }
}
