/*
 * Checks E2All's text helpers against fixed inputs: transliteration for each edition, vowel-length
 * variants, suffix and digit checks, ReplaceAt, and an HTTP POST answered by LocalServer. The
 * assembly attribute turns off parallel test runs for the whole assembly, because the edition test
 * changes the static Program.productcode that other tests read.
 */
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Converter.Tests
{
    public class E2AllTests
    {
        [Theory]
        [InlineData("E2H", "नमस्ते")]
        [InlineData("E2M", "नमस्ते")]
        [InlineData("E2G", "નમસ્તે")]
        public void Charconvert_uses_the_table_of_the_edition(string edition, string expected)
        {
            Program.productcode = edition;
            try
            {
                Assert.Equal(expected, E2All.charconvert("namaste"));
            }
            finally
            {
                // Puts back the edition that every other test expects, even when the assertion
                // above fails.
                Program.productcode = "E2H";
            }
        }

        [Fact]
        public void Charconvert_keeps_spaces_and_line_breaks_and_marks_each_unknown_character()
        {
            // Each unknown character becomes one ‘, so five q give five marks and the final period
            // of "ka." gives one. Spaces and the CRLF pass through unchanged.
            Assert.Equal("नम् अस्ते\r\nक ‘‘‘‘‘", E2All.charconvert("nam aste\r\nka qqqqq"));
            Assert.Equal("क‘", E2All.charconvert("ka."));
        }

        [Fact]
        public void Swap_permute_and_Reswap_give_the_vowel_length_variants()
        {
            // Swap, permute and Reswap together give every short/long mix of the two vowels in
            // "kamal". The expected array also fixes the order in which the variants come out.
            string[] variants = E2All.permute(E2All.Swap("kamal")).Select(E2All.Reswap).ToArray();

            Assert.Equal(new[] { "kamal", "kaamaal", "kamaal", "kaamal" }, variants);
            Assert.Single(E2All.permute(new string('k', 250)));
        }

        [Fact]
        public void Addsuffix_adds_a_only_after_a_final_consonant()
        {
            Assert.Equal("a", E2All.addsuffix("ram"));
            Assert.Equal("", E2All.addsuffix("rama"));
        }

        [Fact]
        public void Isno_accepts_ascii_gujarati_and_devanagari_digits_only()
        {
            Assert.True(E2All.isno("12 ૩४"));
            Assert.False(E2All.isno("12a"));
        }

        [Fact]
        public void ReplaceAt_replaces_inside_and_stops_at_the_end()
        {
            Assert.Equal("aXYdef", "abcdef".ReplaceAt(1, 2, "XY"));
            // Starting at 4 with length 5 runs past the end of "abcdef", so only "ef" is replaced
            // and the result is "abcd" + "Z".
            Assert.Equal("abcdZ", "abcdef".ReplaceAt(4, 5, "Z"));
        }

        [Fact]
        public void SendRequest_posts_the_json_and_returns_the_answer_or_nothing()
        {
            string url;
            using (var server = new LocalServer((method, body) => method + " " + body))
            {
                url = server.Url;
                Assert.Equal("POST {\"a\":1}", E2All.SendRequest(url, "{\"a\":1}"));
            }

            // The server is disposed by this point, so the same POST gets no answer and
            // SendRequest returns an empty string instead of throwing.
            Assert.Equal("", E2All.SendRequest(url, "{\"a\":1}"));
        }
    }
}
