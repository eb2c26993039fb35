/*
 * Checks that Unidecode turns mixed Latin, Cyrillic and Greek text into ASCII, and covers null,
 * empty, ASCII-only and single-character input.
 */
using Xunit;

namespace UnidecodeSharpFork.Tests
{
    public class UnidecoderTests
    {
        [Fact]
        public void MixedScriptsBecomeAscii()
        {
            Assert.Equal("Cafe Privet, Kalimera 42", "Café Привет, Καλημέρα 42".Unidecode());
        }

        [Fact]
        public void EmptyAsciiAndCharBranches()
        {
            Assert.Equal("", ((string)null).Unidecode());
            Assert.Equal("", "".Unidecode());
            Assert.Equal("plain ASCII", "plain ASCII".Unidecode());
            // The emoji is made of surrogate halves, which have no table section, so it vanishes.
            Assert.Equal("ok", "ok\U0001F600".Unidecode());
            Assert.Equal("e", 'é'.Unidecode());
            Assert.Equal("a", 'a'.Unidecode());
            // A lone high surrogate likewise yields an empty string.
            Assert.Equal("", '\uD83D'.Unidecode());
        }
    }
}
