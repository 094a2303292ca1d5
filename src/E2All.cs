/*
 * Transliterates Latin-letter phonetic text into Devanagari or Gujarati script, and adds a few
 * string and network helpers. charconvert reads the input one character at a time and grows a
 * pending token. For each token it asks E2H or E2G, chosen by Program.productcode, whether the
 * token is a key. It writes each token once the next letter stops matching, and writes a ‘ marker
 * for a character that starts no key. E2H and E2G are flat exact-match tables that return an empty
 * string for a miss, which is the only signal charconvert reads. Swap, tofirst, tosecond, permute
 * and Reswap form a separate chain: they encode the vowel pairs aa/a, ee/i and oo/u as digits,
 * build long and short vowel variants, and decode them again. The other methods replace
 * substrings, add a trailing a, test for digit strings, check connectivity and post a request
 * body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Microsoft.Win32;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace Converter
{
    /// <summary>
    /// The class is static and non-generic, which C# requires for ReplaceAt to be an extension
    /// method. It keeps no state of its own; charconvert reads its one outside setting,
    /// Program.productcode, every time it looks up a token.
    /// </summary>
    public static class E2All
    {

        /// <summary>
        /// Converts the whole input by greedy step-by-step matching. Each non-blank character is
        /// added to a pending token and the token is looked up; while each extension still matches,
        /// the token keeps growing. When an extension fails right after a match, the token minus
        /// its newest character is written and that character starts the next token. When a token
        /// never matches within five characters, its first character becomes ‘ and scanning
        /// restarts one place later. A null input gives an empty result, because concatenating null
        /// with a string yields the other string.
        /// </summary>
        public static String charconvert(String instr)
        {
            // Holds the token being built. It is non-empty exactly when emptycount is non-zero:
            // every place that clears it also sets emptycount to 0, or runs only when the token
            // was already empty.
            string curstring = "";
            // The five extra spaces make sure the last token is flushed. Without them, a match
            // still pending when the loop ends would be lost, and so would a run of unknown
            // characters that has not yet reached its fifth miss. The spaces are emitted and then
            // removed again by the Trim below.
            string inpstring = instr + "     ";
            // Collects the converted text in input order. Text is appended only once a token is
            // known to be complete, so nothing written here is ever taken back or rewritten.
            string outstring = "";
            // Tracks the match state of curstring. 0 means there is no token. 1 to 4 count misses
            // since the token began, while no key has matched yet. 5 means the latest extension
            // matched a key. 5 is a state, not a count, which is why the miss branches test < 4,
            // == 4 and > 4 separately.
            int emptycount = 0;
            // Two branches below move the index backwards, so a position can be read more than
            // once. The loop still ends, because each step back comes after at least one character
            // is used up. A flush writes a token that already matched, and the fifth miss gives up
            // one character for the marker.
            for (int i = 0; i < inpstring.Length; i++)
            {
                // The character is appended before any test. So a space, carriage return or line
                // feed counts as a separator only when the token was empty. After pending letters
                // it becomes part of the token and makes the lookup miss.
                curstring += inpstring.Substring(i, 1);
                // Example with product code E2H and input "ka b": k and ka match, and "ka "
                // misses, so क is written and the index steps back. The space is then read again
                // with an empty token and copied here. b later becomes ब् when the padding flushes
                // it, giving "क ब्".
                if (curstring == " ")
                {
                    outstring += " ";
                    curstring = "";
                    // Skipping the lookup keeps blanks out of the tables entirely, and emptycount
                    // stays at 0 for the next character.
                    continue;
                }
                // Reached only with an empty token. A carriage return that directly follows
                // letters first joins the token, makes the lookup miss, forces a flush, and is
                // then read again and copied here.
                if (curstring == "\r")
                {
                    outstring += "\r";
                    curstring = "";
                    continue;
                }
                else if (curstring == "\n")
                {
                    // A line feed is copied through as well, so a carriage return and line feed
                    // pair stays a line break. It ends the current token, but emptycount is not
                    // reset, so the match state carries over to the next character.
                    outstring += "\n";
                    // There is no continue here, but control falls past the rest of the if chain
                    // to the next iteration, which has the same effect as the continue in the two
                    // branches above.
                    curstring = "";
                }
                else
                {
                    // Holds the lookup of the entire pending token, not just the newest character.
                    // An empty result is the only miss signal the tables give.
                    string Etemp = "";
                    
                    // E2M is routed to the E2H table, so two product codes share one mapping. Any
                    // other code leaves Etemp empty for every token. Each character then runs
                    // through five misses and comes out as the ‘ marker, so "ab" gives "‘‘".
                    if (Program.productcode == "E2H")
                    {
                        Etemp = E2H(curstring);
                    }
                    else if (Program.productcode == "E2G")
                    {
                        Etemp = E2G(curstring);
                    }
                    else if (Program.productcode == "E2M")
                    {
                        Etemp = E2H(curstring);
                    }

                    // A match at any length resets the state to 5, even after earlier misses, so a
                    // key whose shorter prefixes are not keys is still found. For "Gn", G misses
                    // (emptycount 1) and Gn matches (5).
                    if (Etemp != "")
                    {
                        emptycount = 5;
                    }
                    else
                    {
                        // Misses are allowed up to four times before any match, so a key can be
                        // reached through up to four non-matching prefixes, as "Shr" is after
                        // misses on S and Sh. A key whose shorter prefixes are all non-keys is
                        // therefore found only if it has at most five characters.
                        if (emptycount < 4)
                        {
                            emptycount += 1;
                        }
                        else if (emptycount == 4)
                        {
                            // This is the fifth miss in a row: no key starts at the token's first
                            // character, so that character is given up. Example "qa": q, qa, "qa "
                            // and "qa  " miss, and the fifth read, "qa   ", reaches this branch. ‘
                            // is written and scanning resumes at a, so the result is "‘अ".
                            emptycount = 0;
                            // The marker stands for exactly one dropped input character. The
                            // characters read after it in this run are read again, not lost.
                            outstring += "‘";
                            curstring = "";
                            // Stepping back four, plus the loop's own increment, lands one past
                            // the token's first character. The run began at i - 4, so reading
                            // resumes at i - 3.
                            i -= 4;
                        }
                        else if (emptycount > 4)
                        {
                            // State 5 means the token without its newest character was a key, so
                            // the newest character is cut off. The token here has at least two
                            // characters: the matched prefix plus the one that broke it.
                            curstring = curstring.Substring(0, curstring.Length - 1);

                            // The prefix is looked up again because Etemp now holds the miss for
                            // the longer token, and the earlier match result was not kept. These
                            // product-code branches have to select the same table as the ones
                            // above, or the written text would come from a different table than
                            // the one that decided the match.
                            if (Program.productcode == "E2H")
                            {
                                outstring += E2H(curstring);
                            }
                            else if (Program.productcode == "E2G")
                            {
                                outstring += E2G(curstring);
                            }
                            else if (Program.productcode == "E2M")
                            {
                                outstring += E2H(curstring);
                            }

                            curstring = "";
                            // Stepping back one makes the character that broke the match the first
                            // character of the next token. Example "kab": k and ka match, "kab"
                            // misses, and क is written. b is read again, matches as ब्, and is
                            // flushed by the padding, so the result is "कब्".
                            i -= 1;
                            // Returns to the empty state, matching the cleared token, so the
                            // re-read character is judged from scratch.
                            emptycount = 0;
                        }
                    }
                }
            }
            // The trimming removes both the spaces appended above and any leading or trailing
            // whitespace in the input.
            return outstring.Trim();
        }

        /// <summary>
        /// Looks up one exact, case-sensitive key in a chain of string comparisons and returns its
        /// Devanagari text. It returns an empty string when nothing matches, including for null or
        /// empty input, since == on strings handles null. Only the first matching branch runs, so
        /// where one output has several spellings (v and w; sr, Sr and Shr), each spelling is its
        /// own key. charconvert depends on every key mapping to non-empty text, because it reads an
        /// empty result as a miss.
        /// </summary>
        private static String E2H(String istr)
        {
            // This is the default result. A key near the bottom of the chain, such as a digit, is
            // found only after every comparison above it has failed, so lookups there pass the
            // most tests.
            string str = "";

            if (istr == "k")
            {
                // Every consonant series here has one shape. The bare letters give the half form
                // ending in the virama sign, and a gives the plain letter. aa, i, ee, u, oo, e,
                // ai, o and au give the letter with the matching vowel sign, and an M key gives
                // the anusvara. Typing "kee" passes k, ke and kee, each a key, so charconvert
                // keeps extending and writes की once.
                str = "क्";

            }
            else if (istr == "ka")
            {
                str = "क";

            }
            else if (istr == "kaa")
            {
                str = "का";

            }
            else if (istr == "ki")
            {
                str = "कि";

            }
            else if (istr == "kee")
            {
                str = "की";

            }
            else if (istr == "ku")
            {
                str = "कु";

            }
            else if (istr == "koo")
            {
                str = "कू";

            }
            else if (istr == "ke")
            {
                str = "के";

            }
            else if (istr == "kai")
            {
                str = "कै";

            }
            else if (istr == "ko")
            {
                str = "को";

            }
            else if (istr == "kau")
            {
                str = "कौ";

            }
            else if (istr == "kM")
            {
                str = "कं";

            }
            else if (istr == "kr")
            {
                // The r series gives the letter joined to a following r. Each key extends one
                // above it (k, kr, kra, kraa), so "kraa" is used up step by step as one token and
                // written as क्रा. Without the "kr" key that chain would break at the second
                // letter, and k would be flushed alone.
                str = "क्र्";

            }
            else if (istr == "kra")
            {
                str = "क्र";

            }
            else if (istr == "kraa")
            {
                str = "क्रा";

            }
            else if (istr == "kri")
            {
                str = "क्रि";

            }
            else if (istr == "kree")
            {
                str = "क्री";

            }
            else if (istr == "kru")
            {
                str = "क्रु";

            }
            else if (istr == "kroo")
            {
                str = "क्रू";

            }
            else if (istr == "kre")
            {
                str = "क्रे";

            }
            else if (istr == "krai")
            {
                str = "क्रै";

            }
            else if (istr == "kro")
            {
                str = "क्रो";

            }
            else if (istr == "krau")
            {
                str = "क्रौ";

            }
            else if (istr == "krM")
            {
                str = "क्रं";

            }
            else if (istr == "kh")
            {
                // kh is tried only after k has matched, as the next step of the same token. This
                // series spells its anusvara key "khaM", so "khM" is not a key. For "khM", k and
                // kh match and khM misses, so ख् is written and M is then read alone as ं.
                str = "ख्";

            }
            else if (istr == "kha")
            {
                str = "ख";

            }
            else if (istr == "khaa")
            {
                str = "खा";

            }
            else if (istr == "khi")
            {
                str = "खि";

            }
            else if (istr == "khee")
            {
                str = "खी";

            }
            else if (istr == "khu")
            {
                str = "खु";

            }
            else if (istr == "khoo")
            {
                str = "खू";

            }
            else if (istr == "khe")
            {
                str = "खे";

            }
            else if (istr == "khai")
            {
                str = "खै";

            }
            else if (istr == "kho")
            {
                str = "खो";

            }
            else if (istr == "khau")
            {
                str = "खौ";

            }
            else if (istr == "khaM")
            {
                str = "खं";

            }
            else if (istr == "khr")
            {
                // Five-letter keys such as "khraa" are reached through four matching prefixes (k,
                // kh, khr, khra). The four-miss allowance in charconvert never comes into play for
                // them; it matters only for keys whose shorter prefixes are not keys.
                str = "ख्र्";

            }
            else if (istr == "khra")
            {
                str = "ख्र";

            }
            else if (istr == "khraa")
            {
                str = "ख्रा";

            }
            else if (istr == "khri")
            {
                str = "ख्रि";

            }
            else if (istr == "khree")
            {
                str = "ख्री";

            }
            else if (istr == "khru")
            {
                str = "ख्रु";

            }
            else if (istr == "khroo")
            {
                str = "ख्रू";

            }
            else if (istr == "khre")
            {
                str = "ख्रे";

            }
            else if (istr == "khrai")
            {
                str = "ख्रै";

            }
            else if (istr == "khro")
            {
                str = "ख्रो";

            }
            else if (istr == "khrau")
            {
                str = "ख्रौ";

            }
            else if (istr == "khraM")
            {
                str = "ख्रं";

            }

            else if (istr == "g")
            {
                // Example with "gaa ": g, ga and gaa all match, and the trailing space makes "gaa
                // " miss. गा is written, and the space is then read again and copied.
                str = "ग्";

            }
            else if (istr == "ga")
            {
                str = "ग";

            }
            else if (istr == "gaa")
            {
                str = "गा";

            }
            else if (istr == "gi")
            {
                str = "गि";

            }
            else if (istr == "gee")
            {
                str = "गी";

            }
            else if (istr == "gu")
            {
                str = "गु";

            }
            else if (istr == "goo")
            {
                str = "गू";

            }
            else if (istr == "ge")
            {
                str = "गे";

            }
            else if (istr == "gai")
            {
                str = "गै";

            }
            else if (istr == "go")
            {
                str = "गो";

            }
            else if (istr == "gau")
            {
                str = "गौ";

            }
            else if (istr == "gaM")
            {
                str = "गं";

            }
            else if (istr == "gr")
            {
                // The bare "gr" is written only when the next letter starts no longer key. "grn"
                // gives ग्र् for gr and then न् for n, which the next space or the end padding
                // flushes.
                str = "ग्र्";

            }
            else if (istr == "gra")
            {
                str = "ग्र";

            }
            else if (istr == "graa")
            {
                str = "ग्रा";

            }
            else if (istr == "gri")
            {
                str = "ग्रि";

            }
            else if (istr == "gree")
            {
                str = "ग्री";

            }
            else if (istr == "gru")
            {
                str = "ग्रु";

            }
            else if (istr == "groo")
            {
                str = "ग्रू";

            }
            else if (istr == "gre")
            {
                str = "ग्रे";

            }
            else if (istr == "grai")
            {
                str = "ग्रै";

            }
            else if (istr == "gro")
            {
                str = "ग्रो";

            }
            else if (istr == "grau")
            {
                str = "ग्रौ";

            }
            else if (istr == "graM")
            {
                str = "ग्रं";

            }

            else if (istr == "gh")
            {
                // The anusvara key here is "ghM". Typed as "ghaM", the token stops at gha: घ is
                // written and M alone adds ं. This gives the same characters by a two-token route.
                str = "घ्";

            }
            else if (istr == "gha")
            {
                str = "घ";

            }
            else if (istr == "ghaa")
            {
                str = "घा";

            }
            else if (istr == "ghi")
            {
                str = "घि";

            }
            else if (istr == "ghee")
            {
                str = "घी";

            }
            else if (istr == "ghu")
            {
                str = "घु";

            }
            else if (istr == "ghoo")
            {
                str = "घू";

            }
            else if (istr == "ghe")
            {
                str = "घे";

            }
            else if (istr == "ghai")
            {
                str = "घै";

            }
            else if (istr == "gho")
            {
                str = "घो";

            }
            else if (istr == "ghau")
            {
                str = "घौ";

            }
            else if (istr == "ghM")
            {
                str = "घं";

            }
            else if (istr == "ghr")
            {
                // ghr keys extend gh, not g directly, mirroring k, kh, khr above. Where these
                // branches sit in the chain does not matter, because every comparison is exact and
                // only one key can equal the token.
                str = "घ्र्";

            }
            else if (istr == "ghra")
            {
                str = "घ्र";

            }
            else if (istr == "ghraa")
            {
                str = "घ्रा";

            }
            else if (istr == "ghri")
            {
                str = "घ्रि";

            }
            else if (istr == "ghree")
            {
                str = "घ्री";

            }
            else if (istr == "ghru")
            {
                str = "घ्रु";

            }
            else if (istr == "ghroo")
            {
                str = "घ्रू";

            }
            else if (istr == "ghre")
            {
                str = "घ्रे";

            }
            else if (istr == "ghrai")
            {
                str = "घ्रै";

            }
            else if (istr == "ghro")
            {
                str = "घ्रो";

            }
            else if (istr == "ghrau")
            {
                str = "घ्रौ";

            }
            else if (istr == "ghrM")
            {
                str = "घ्रं";

            }

            else if (istr == "ch")
            {
                // There is no key "c", so ch is reached after one miss: c leaves emptycount at 1
                // and ch sets it to 5. A c not followed by h reaches five misses instead, so "ca"
                // comes out as "‘अ".
                str = "च्";

            }
            else if (istr == "cha")
            {
                str = "च";

            }
            else if (istr == "chaa")
            {
                str = "चा";

            }
            else if (istr == "chi")
            {
                str = "चि";

            }
            else if (istr == "chee")
            {
                str = "ची";

            }
            else if (istr == "chu")
            {
                str = "चु";

            }
            else if (istr == "choo")
            {
                str = "चू";

            }
            else if (istr == "che")
            {
                str = "चे";

            }
            else if (istr == "chai")
            {
                str = "चै";

            }
            else if (istr == "cho")
            {
                str = "चो";

            }
            else if (istr == "chau")
            {
                str = "चौ";

            }
            else if (istr == "chaM")
            {
                str = "चं";

            }
            else if (istr == "chr")
            {
                // chr keys grow from ch, which itself was reached through a miss. "chra" passes c
                // (miss), then ch, chr and chra before the token is complete, and gives च्र.
                str = "च्र्";

            }
            else if (istr == "chra")
            {
                str = "च्र";

            }
            else if (istr == "chraa")
            {
                str = "च्रा";

            }
            else if (istr == "chri")
            {
                str = "च्रि";

            }
            else if (istr == "chree")
            {
                str = "च्री";

            }
            else if (istr == "chru")
            {
                str = "च्रु";

            }
            else if (istr == "chroo")
            {
                str = "च्रू";

            }
            else if (istr == "chre")
            {
                str = "च्रे";

            }
            else if (istr == "chrai")
            {
                str = "च्रै";

            }
            else if (istr == "chro")
            {
                str = "च्रो";

            }
            else if (istr == "chrau")
            {
                str = "च्रौ";

            }
            else if (istr == "chraM")
            {
                str = "च्रं";

            }
            else if (istr == "chh")
            {
                // chh extends ch, so "chha" becomes the single token छ rather than च् followed by
                // a separate h. The longer reading wins because each added letter still matches a
                // key. This table has no chhr keys, so an r after chh starts a new token.
                str = "छ्";

            }
            else if (istr == "chha")
            {
                str = "छ";

            }
            else if (istr == "chhaa")
            {
                str = "छा";

            }
            else if (istr == "chhi")
            {
                str = "छि";

            }
            else if (istr == "chhee")
            {
                str = "छी";

            }
            else if (istr == "chhu")
            {
                str = "छु";

            }
            else if (istr == "chhoo")
            {
                str = "छू";

            }
            else if (istr == "chhe")
            {
                str = "छे";

            }
            else if (istr == "chhai")
            {
                str = "छै";

            }
            else if (istr == "chho")
            {
                str = "छो";

            }
            else if (istr == "chhau")
            {
                str = "छौ";

            }
            else if (istr == "chhM")
            {
                str = "छं";

            }

            else if (istr == "j")
            {
                // Example "jaM": ja matches, but jaM is not a key in this series, whose anusvara
                // key is jM. So ज is written and M is read alone as ं.
                str = "ज्";

            }
            else if (istr == "ja")
            {
                str = "ज";

            }
            else if (istr == "jaa")
            {
                str = "जा";

            }
            else if (istr == "ji")
            {
                str = "जि";

            }
            else if (istr == "jee")
            {
                str = "जी";

            }
            else if (istr == "ju")
            {
                str = "जु";

            }
            else if (istr == "joo")
            {
                str = "जू";

            }
            else if (istr == "je")
            {
                str = "जे";

            }
            else if (istr == "jai")
            {
                str = "जै";

            }
            else if (istr == "jo")
            {
                str = "जो";

            }
            else if (istr == "jau")
            {
                str = "जौ";

            }
            else if (istr == "jM")
            {
                str = "जं";

            }
            else if (istr == "jr")
            {
                // jr keys continue from j. Their anusvara key is "jrM", so "jraM" is split: jra
                // matches, jraM misses, ज्र is written and M then gives ं.
                str = "ज्र्";

            }
            else if (istr == "jra")
            {
                str = "ज्र";

            }
            else if (istr == "jraa")
            {
                str = "ज्रा";

            }
            else if (istr == "jri")
            {
                str = "ज्रि";

            }
            else if (istr == "jree")
            {
                str = "ज्री";

            }
            else if (istr == "jru")
            {
                str = "ज्रु";

            }
            else if (istr == "jroo")
            {
                str = "ज्रू";

            }
            else if (istr == "jre")
            {
                str = "ज्रे";

            }
            else if (istr == "jrai")
            {
                str = "ज्रै";

            }
            else if (istr == "jro")
            {
                str = "ज्रो";

            }
            else if (istr == "jrau")
            {
                str = "ज्रौ";

            }
            else if (istr == "jrM")
            {
                str = "ज्रं";

            }

            else if (istr == "z")
            {
                // This table has no zr keys, so "zra" splits. z matches and zr misses, so झ् is
                // written, and ra then gives र as a separate token.
                str = "झ्";

            }
            else if (istr == "za")
            {
                str = "झ";

            }
            else if (istr == "zaa")
            {
                str = "झा";

            }
            else if (istr == "zi")
            {
                str = "झि";

            }
            else if (istr == "zee")
            {
                str = "झी";

            }
            else if (istr == "zu")
            {
                str = "झु";

            }
            else if (istr == "zoo")
            {
                str = "झू";

            }
            else if (istr == "ze")
            {
                str = "झे";

            }
            else if (istr == "zai")
            {
                str = "झै";

            }
            else if (istr == "zo")
            {
                str = "झो";

            }
            else if (istr == "zau")
            {
                str = "झौ";

            }
            else if (istr == "zM")
            {
                str = "झं";

            }

            else if (istr == "T")
            {
                // Uppercase T is a separate family from lowercase t, because every comparison is
                // case-sensitive. "Ta" gives ट and "ta" gives त, so input typed in the other case
                // changes the letter instead of failing.
                str = "ट्";

            }
            else if (istr == "Ta")
            {
                str = "ट";

            }
            else if (istr == "Taa")
            {
                str = "टा";

            }
            else if (istr == "Ti")
            {
                str = "टि";

            }
            else if (istr == "Tee")
            {
                str = "टी";

            }
            else if (istr == "Tu")
            {
                str = "टु";

            }
            else if (istr == "Too")
            {
                str = "टू";

            }
            else if (istr == "Te")
            {
                str = "टे";

            }
            else if (istr == "Tai")
            {
                str = "टै";

            }
            else if (istr == "To")
            {
                str = "टो";

            }
            else if (istr == "Tau")
            {
                str = "टौ";

            }
            else if (istr == "TM")
            {
                str = "टं";

            }
            else if (istr == "Tr")
            {
                // Tr keys need the uppercase T and a lowercase r. In "TR" the token stops after T,
                // which is flushed as ट्, and the R that follows starts no key and becomes ‘.
                str = "ट्र्";

            }
            else if (istr == "Tra")
            {
                str = "ट्र";

            }
            else if (istr == "Traa")
            {
                str = "ट्रा";

            }
            else if (istr == "Tri")
            {
                str = "ट्रि";

            }
            else if (istr == "Tree")
            {
                str = "ट्री";

            }
            else if (istr == "Tru")
            {
                str = "ट्रु";

            }
            else if (istr == "Troo")
            {
                str = "ट्रू";

            }
            else if (istr == "Tre")
            {
                str = "ट्रे";

            }
            else if (istr == "Trai")
            {
                str = "ट्रै";

            }
            else if (istr == "Tro")
            {
                str = "ट्रो";

            }
            else if (istr == "Trau")
            {
                str = "ट्रौ";

            }
            else if (istr == "TrM")
            {
                str = "ट्रं";

            }

            else if (istr == "Th")
            {
                // Th extends T as th extends t. Keys are whole tokens regardless of meaning, so a
                // capitalised Latin word that spells a key, such as "The", is converted like any
                // other: T, Th and The match and ठे is written.
                str = "ठ्";

            }
            else if (istr == "Tha")
            {
                str = "ठ";

            }
            else if (istr == "Thaa")
            {
                str = "ठा";

            }
            else if (istr == "Thi")
            {
                str = "ठि";

            }
            else if (istr == "Thee")
            {
                str = "ठी";

            }
            else if (istr == "Thu")
            {
                str = "ठु";

            }
            else if (istr == "Thoo")
            {
                str = "ठू";

            }
            else if (istr == "The")
            {
                str = "ठे";

            }
            else if (istr == "Thai")
            {
                str = "ठै";

            }
            else if (istr == "Tho")
            {
                str = "ठो";

            }
            else if (istr == "Thau")
            {
                str = "ठौ";

            }
            else if (istr == "ThM")
            {
                str = "ठं";

            }

            else if (istr == "D")
            {
                // The uppercase D family is kept apart from the lowercase d and dh series further
                // down only by letter case.
                str = "ड्";

            }
            else if (istr == "Da")
            {
                str = "ड";

            }
            else if (istr == "Daa")
            {
                str = "डा";

            }
            else if (istr == "Di")
            {
                str = "डि";

            }
            else if (istr == "Dee")
            {
                str = "डी";

            }
            else if (istr == "Du")
            {
                str = "डु";

            }
            else if (istr == "Doo")
            {
                str = "डू";

            }
            else if (istr == "De")
            {
                str = "डे";

            }
            else if (istr == "Dai")
            {
                str = "डै";

            }
            else if (istr == "Do")
            {
                str = "ड़ो";

            }
            else if (istr == "Dau")
            {
                str = "ड़ौ";

            }
            else if (istr == "DM")
            {
                str = "ड़ं";

            }
            else if (istr == "Dr")
            {
                // Example "Drau": D, Dr, Dra and Drau all match, so one token, ड्रौ, is written
                // when the following character misses.
                str = "ड्र्";

            }
            else if (istr == "Dra")
            {
                str = "ड्र";

            }
            else if (istr == "Draa")
            {
                str = "ड्रा";

            }
            else if (istr == "Dri")
            {
                str = "ड्रि";

            }
            else if (istr == "Dree")
            {
                str = "ड्री";

            }
            else if (istr == "Dru")
            {
                str = "ड्रु";

            }
            else if (istr == "Droo")
            {
                str = "ड्रू";

            }
            else if (istr == "Dre")
            {
                str = "ड्रे";

            }
            else if (istr == "Drai")
            {
                str = "ड्रै";

            }
            else if (istr == "Dro")
            {
                str = "ड्रो";

            }
            else if (istr == "Drau")
            {
                str = "ड्रौ";

            }
            else if (istr == "DrM")
            {
                str = "ड्रं";

            }

            else if (istr == "Dh")
            {
                // Example "Dhoo": D, Dh, Dho and Dhoo each match, so the long u sign is attached
                // in one token, ढू. Without the Dhoo key it would come out as ढो followed by a
                // separate ओ.
                str = "ढ्";

            }
            else if (istr == "Dha")
            {
                str = "ढ";

            }
            else if (istr == "Dhaa")
            {
                str = "ढा";

            }
            else if (istr == "Dhi")
            {
                str = "ढि";

            }
            else if (istr == "Dhee")
            {
                str = "ढी";

            }
            else if (istr == "Dhu")
            {
                str = "ढु";

            }
            else if (istr == "Dhoo")
            {
                str = "ढू";

            }
            else if (istr == "Dhe")
            {
                str = "ढे";

            }
            else if (istr == "Dhai")
            {
                str = "ढै";

            }
            else if (istr == "Dho")
            {
                str = "ढो";

            }
            else if (istr == "Dhau")
            {
                str = "ढौ";

            }
            else if (istr == "DhM")
            {
                str = "ढं";

            }
            else if (istr == "N")
            {
                // The N series has no r keys, and its anusvara key is spelled "NaM". So "NM" gives
                // ण् followed by ं, while "NaM" gives णं in one token.
                str = "ण्";

            }
            else if (istr == "Na")
            {
                str = "ण";

            }
            else if (istr == "Naa")
            {
                str = "णा";

            }
            else if (istr == "Ni")
            {
                str = "णि";

            }
            else if (istr == "Nee")
            {
                str = "णी";

            }
            else if (istr == "Nu")
            {
                str = "णु";

            }
            else if (istr == "Noo")
            {
                str = "णू";

            }
            else if (istr == "Ne")
            {
                str = "णे";

            }
            else if (istr == "Nai")
            {
                str = "णै";

            }
            else if (istr == "No")
            {
                str = "णो";

            }
            else if (istr == "Nau")
            {
                str = "णौ";

            }
            else if (istr == "NaM")
            {
                str = "णं";

            }
            else if (istr == "t")
            {
                // Lowercase t is the first step of th, tr and thr as well as this series. After t,
                // the next letter alone decides which chain the token follows.
                str = "त्";

            }
            else if (istr == "ta")
            {
                str = "त";

            }
            else if (istr == "taa")
            {
                str = "ता";

            }
            else if (istr == "ti")
            {
                str = "ति";

            }
            else if (istr == "tee")
            {
                str = "ती";

            }
            else if (istr == "tu")
            {
                str = "तु";

            }
            else if (istr == "too")
            {
                str = "तू";

            }
            else if (istr == "te")
            {
                str = "ते";

            }
            else if (istr == "tai")
            {
                str = "तै";

            }
            else if (istr == "to")
            {
                str = "तो";

            }
            else if (istr == "tau")
            {
                str = "तौ";

            }
            else if (istr == "taM")
            {
                str = "तं";

            }
            else if (istr == "tr")
            {
                // The anusvara key here is "traM". A separate "trM" key further down gives the
                // same text, so both spellings produce त्रं.
                str = "त्र्";

            }
            else if (istr == "tra")
            {
                str = "त्र";

            }
            else if (istr == "traa")
            {
                str = "त्रा";

            }
            else if (istr == "tri")
            {
                str = "त्रि";

            }
            else if (istr == "tree")
            {
                str = "त्री";

            }
            else if (istr == "tru")
            {
                str = "त्रु";

            }
            else if (istr == "troo")
            {
                str = "त्रू";

            }
            else if (istr == "tre")
            {
                str = "त्रे";

            }
            else if (istr == "trai")
            {
                str = "त्रै";

            }
            else if (istr == "tro")
            {
                str = "त्रो";

            }
            else if (istr == "trau")
            {
                str = "त्रौ";

            }
            else if (istr == "traM")
            {
                str = "त्रं";

            }

            else if (istr == "th")
            {
                // th keys extend t. "tha" is reached through t, th and tha and gives थ, while "ta"
                // stops one step earlier with त.
                str = "थ्";

            }
            else if (istr == "tha")
            {
                str = "थ";

            }
            else if (istr == "thaa")
            {
                str = "था";

            }
            else if (istr == "thi")
            {
                str = "थि";

            }
            else if (istr == "thee")
            {
                str = "थी";

            }
            else if (istr == "thu")
            {
                str = "थु";

            }
            else if (istr == "thoo")
            {
                str = "थू";

            }
            else if (istr == "the")
            {
                str = "थे";

            }
            else if (istr == "thai")
            {
                str = "थै";

            }
            else if (istr == "tho")
            {
                str = "थो";

            }
            else if (istr == "thau")
            {
                str = "थौ";

            }
            else if (istr == "thaM")
            {
                str = "थं";

            }
            else if (istr == "thr")
            {
                // Example "three": t, th, thr, thre and three all match, so the whole word is one
                // token and comes out as थ्री.
                str = "थ्र्";

            }
            else if (istr == "thra")
            {
                str = "थ्र";

            }
            else if (istr == "thraa")
            {
                str = "थ्रा";

            }
            else if (istr == "thri")
            {
                str = "थ्रि";

            }
            else if (istr == "three")
            {
                str = "थ्री";

            }
            else if (istr == "thru")
            {
                str = "थ्रु";

            }
            else if (istr == "throo")
            {
                str = "थ्रू";

            }
            else if (istr == "thre")
            {
                str = "थ्रे";

            }
            else if (istr == "thrai")
            {
                str = "थ्रै";

            }
            else if (istr == "thro")
            {
                str = "थ्रो";

            }
            else if (istr == "thrau")
            {
                str = "थ्रौ";

            }
            else if (istr == "thraM")
            {
                str = "थ्रं";

            }

            else if (istr == "d")
            {
                // Lowercase d is unrelated to uppercase D above, and "da" gives द. The anusvara
                // key is "dM", so "daM" becomes द followed by a separate ं.
                str = "द्";

            }
            else if (istr == "da")
            {
                str = "द";

            }
            else if (istr == "daa")
            {
                str = "दा";

            }
            else if (istr == "di")
            {
                str = "दि";

            }
            else if (istr == "dee")
            {
                str = "दी";

            }
            else if (istr == "du")
            {
                str = "दु";

            }
            else if (istr == "doo")
            {
                str = "दू";

            }
            else if (istr == "de")
            {
                str = "दे";

            }
            else if (istr == "dai")
            {
                str = "दै";

            }
            else if (istr == "do")
            {
                str = "दो";

            }
            else if (istr == "dau")
            {
                str = "दौ";

            }
            else if (istr == "dM")
            {
                str = "दं";

            }
            else if (istr == "dr")
            {
                // Example "dree ": d, dr, dre and dree match, the space misses, and द्री is
                // written before the space is copied.
                str = "द्र्";

            }
            else if (istr == "dra")
            {
                str = "द्र";

            }
            else if (istr == "draa")
            {
                str = "द्रा";

            }
            else if (istr == "dri")
            {
                str = "द्रि";

            }
            else if (istr == "dree")
            {
                str = "द्री";

            }
            else if (istr == "dru")
            {
                str = "द्रु";

            }
            else if (istr == "droo")
            {
                str = "द्रू";

            }
            else if (istr == "dre")
            {
                str = "द्रे";

            }
            else if (istr == "drai")
            {
                str = "द्रै";

            }
            else if (istr == "dro")
            {
                str = "द्रो";

            }
            else if (istr == "drau")
            {
                str = "द्रौ";

            }
            else if (istr == "drM")
            {
                str = "द्रं";

            }

            else if (istr == "dh")
            {
                // dh extends d, so "dho" gives धो in one token. The anusvara key in this series is
                // spelled "dhaM".
                str = "ध्";

            }
            else if (istr == "dha")
            {
                str = "ध";

            }
            else if (istr == "dhaa")
            {
                str = "धा";

            }
            else if (istr == "dhi")
            {
                str = "धि";

            }
            else if (istr == "dhee")
            {
                str = "धी";

            }
            else if (istr == "dhu")
            {
                str = "धु";

            }
            else if (istr == "dhoo")
            {
                str = "धू";

            }
            else if (istr == "dhe")
            {
                str = "धे";

            }
            else if (istr == "dhai")
            {
                str = "धै";

            }
            else if (istr == "dho")
            {
                str = "धो";

            }
            else if (istr == "dhau")
            {
                str = "धौ";

            }
            else if (istr == "dhaM")
            {
                str = "धं";

            }
            else if (istr == "dhr")
            {
                // dhr keys are at most five letters long ("dhrau", "dhraM"). Each is reached
                // through the matching prefixes d, dh and dhr, so no misses are needed.
                str = "ध्र्";

            }
            else if (istr == "dhra")
            {
                str = "ध्र";

            }
            else if (istr == "dhraa")
            {
                str = "ध्रा";

            }
            else if (istr == "dhri")
            {
                str = "ध्रि";

            }
            else if (istr == "dhree")
            {
                str = "ध्री";

            }
            else if (istr == "dhru")
            {
                str = "ध्रु";

            }
            else if (istr == "dhroo")
            {
                str = "ध्रू";

            }
            else if (istr == "dhre")
            {
                str = "ध्रे";

            }
            else if (istr == "dhrai")
            {
                str = "ध्रै";

            }
            else if (istr == "dhro")
            {
                str = "ध्रो";

            }
            else if (istr == "dhrau")
            {
                str = "ध्रौ";

            }
            else if (istr == "dhraM")
            {
                str = "ध्रं";

            }
            else if (istr == "n")
            {
                // n begins this series and the nr chain. It is also the second letter of the Gn
                // keys, but inside "Gna" the n never starts its own token, because the miss on G
                // keeps the token open until Gn matches.
                str = "न्";

            }
            else if (istr == "na")
            {
                str = "न";

            }
            else if (istr == "naa")
            {
                str = "ना";

            }
            else if (istr == "ni")
            {
                str = "नि";

            }
            else if (istr == "nee")
            {
                str = "नी";

            }
            else if (istr == "nu")
            {
                str = "नु";

            }
            else if (istr == "noo")
            {
                str = "नू";

            }
            else if (istr == "ne")
            {
                str = "ने";

            }
            else if (istr == "nai")
            {
                str = "नै";

            }
            else if (istr == "no")
            {
                str = "नो";

            }
            else if (istr == "nau")
            {
                str = "नौ";

            }
            else if (istr == "naM")
            {
                str = "नं";

            }
            else if (istr == "nr")
            {
                // nr keys extend n. Example "nri": n, nr and nri match, and न्रि is written as one
                // token.
                str = "न्र्";

            }
            else if (istr == "nra")
            {
                str = "न्र";

            }
            else if (istr == "nraa")
            {
                str = "न्रा";

            }
            else if (istr == "nri")
            {
                str = "न्रि";

            }
            else if (istr == "nree")
            {
                str = "न्री";

            }
            else if (istr == "nru")
            {
                str = "न्रु";

            }
            else if (istr == "nroo")
            {
                str = "न्रू";

            }
            else if (istr == "nre")
            {
                str = "न्रे";

            }
            else if (istr == "nrai")
            {
                str = "न्रै";

            }
            else if (istr == "nro")
            {
                str = "न्रो";

            }
            else if (istr == "nrau")
            {
                str = "न्रौ";

            }
            else if (istr == "nraM")
            {
                str = "न्रं";

            }
            else if (istr == "p")
            {
                // p keys follow the common pattern. There is no "ph" key, so an h after p ends the
                // token: "pha" gives प् and then ह.
                str = "प्";

            }
            else if (istr == "pa")
            {
                str = "प";

            }
            else if (istr == "paa")
            {
                str = "पा";

            }
            else if (istr == "pi")
            {
                str = "पि";

            }
            else if (istr == "pee")
            {
                str = "पी";

            }
            else if (istr == "pu")
            {
                str = "पु";

            }
            else if (istr == "poo")
            {
                str = "पू";

            }
            else if (istr == "pe")
            {
                str = "पे";

            }
            else if (istr == "pai")
            {
                str = "पै";

            }
            else if (istr == "po")
            {
                str = "पो";

            }
            else if (istr == "pau")
            {
                str = "पौ";

            }
            else if (istr == "paM")
            {
                str = "पं";

            }
            else if (istr == "pr")
            {
                // Example "praa": p, pr, pra and praa match, producing प्रा as a single token.
                str = "प्र्";

            }
            else if (istr == "pra")
            {
                str = "प्र";

            }
            else if (istr == "praa")
            {
                str = "प्रा";

            }
            else if (istr == "pri")
            {
                str = "प्रि";

            }
            else if (istr == "pree")
            {
                str = "प्री";

            }
            else if (istr == "pru")
            {
                str = "प्रु";

            }
            else if (istr == "proo")
            {
                str = "प्रू";

            }
            else if (istr == "pre")
            {
                str = "प्रे";

            }
            else if (istr == "prai")
            {
                str = "प्रै";

            }
            else if (istr == "pro")
            {
                str = "प्रो";

            }
            else if (istr == "prau")
            {
                str = "प्रौ";

            }
            else if (istr == "praM")
            {
                str = "प्रं";

            }


            else if (istr == "f")
            {
                // This letter is keyed by f alone, with "fM" as its anusvara key. "faM" therefore
                // splits into फ and ं.
                str = "फ्";

            }
            else if (istr == "fa")
            {
                str = "फ";

            }
            else if (istr == "faa")
            {
                str = "फा";

            }
            else if (istr == "fi")
            {
                str = "फि";

            }
            else if (istr == "fee")
            {
                str = "फी";

            }
            else if (istr == "fu")
            {
                str = "फु";

            }
            else if (istr == "foo")
            {
                str = "फू";

            }
            else if (istr == "fe")
            {
                str = "फे";

            }
            else if (istr == "fai")
            {
                str = "फै";

            }
            else if (istr == "fo")
            {
                str = "फो";

            }
            else if (istr == "fau")
            {
                str = "फौ";

            }
            else if (istr == "fM")
            {
                str = "फं";

            }
            else if (istr == "fr")
            {
                // Example "free": f, fr, fre and free match, so the word is one token, फ्री.
                str = "फ्र्";

            }
            else if (istr == "fra")
            {
                str = "फ्र";

            }
            else if (istr == "fraa")
            {
                str = "फ्रा";

            }
            else if (istr == "fri")
            {
                str = "फ्रि";

            }
            else if (istr == "free")
            {
                str = "फ्री";

            }
            else if (istr == "fru")
            {
                str = "फ्रु";

            }
            else if (istr == "froo")
            {
                str = "फ्रू";

            }
            else if (istr == "fre")
            {
                str = "फ्रे";

            }
            else if (istr == "frai")
            {
                str = "फ्रै";

            }
            else if (istr == "fro")
            {
                str = "फ्रो";

            }
            else if (istr == "frau")
            {
                str = "फ्रौ";

            }
            else if (istr == "frM")
            {
                str = "फ्रं";

            }
            else if (istr == "b")
            {
                // b starts three chains here: b itself, br, and bh with its bhr extension. The
                // second letter of the token decides the branch.
                str = "ब्";

            }
            else if (istr == "ba")
            {
                str = "ब";

            }
            else if (istr == "baa")
            {
                str = "बा";

            }
            else if (istr == "bi")
            {
                str = "बि";

            }
            else if (istr == "bee")
            {
                str = "बी";

            }
            else if (istr == "bu")
            {
                str = "बु";

            }
            else if (istr == "boo")
            {
                str = "बू";

            }
            else if (istr == "be")
            {
                str = "बे";

            }
            else if (istr == "bai")
            {
                str = "बै";

            }
            else if (istr == "bo")
            {
                str = "बो";

            }
            else if (istr == "bau")
            {
                str = "बौ";

            }
            else if (istr == "baM")
            {
                str = "बं";

            }
            else if (istr == "br")
            {
                // br keys extend b. "braM" is the anusvara spelling in this series, so "brM"
                // splits into ब्र् and ं.
                str = "ब्र्";

            }
            else if (istr == "bra")
            {
                str = "ब्र";

            }
            else if (istr == "braa")
            {
                str = "ब्रा";

            }
            else if (istr == "bri")
            {
                str = "ब्रि";

            }
            else if (istr == "bree")
            {
                str = "ब्री";

            }
            else if (istr == "bru")
            {
                str = "ब्रु";

            }
            else if (istr == "broo")
            {
                str = "ब्रू";

            }
            else if (istr == "bre")
            {
                str = "ब्रे";

            }
            else if (istr == "brai")
            {
                str = "ब्रै";

            }
            else if (istr == "bro")
            {
                str = "ब्रो";

            }
            else if (istr == "brau")
            {
                str = "ब्रौ";

            }
            else if (istr == "braM")
            {
                str = "ब्रं";

            }
            else if (istr == "bh")
            {
                // bh extends b. Example "bhaa": b, bh, bha and bhaa match, giving भा.
                str = "भ्";

            }
            else if (istr == "bha")
            {
                str = "भ";

            }
            else if (istr == "bhaa")
            {
                str = "भा";

            }
            else if (istr == "bhi")
            {
                str = "भि";

            }
            else if (istr == "bhee")
            {
                str = "भी";

            }
            else if (istr == "bhu")
            {
                str = "भु";

            }
            else if (istr == "bhoo")
            {
                str = "भू";

            }
            else if (istr == "bhe")
            {
                str = "भे";

            }
            else if (istr == "bhai")
            {
                str = "भै";

            }
            else if (istr == "bho")
            {
                str = "भो";

            }
            else if (istr == "bhau")
            {
                str = "भौ";

            }
            else if (istr == "bhaM")
            {
                str = "भं";

            }
            else if (istr == "bhr")
            {
                // Example "bhrau": five letters, each prefix a key (b, bh, bhr, bhra), so भ्रौ is
                // written as one token.
                str = "भ्र्";

            }
            else if (istr == "bhra")
            {
                str = "भ्र";

            }
            else if (istr == "bhraa")
            {
                str = "भ्रा";

            }
            else if (istr == "bhri")
            {
                str = "भ्रि";

            }
            else if (istr == "bhree")
            {
                str = "भ्री";

            }
            else if (istr == "bhru")
            {
                str = "भ्रु";

            }
            else if (istr == "bhroo")
            {
                str = "भ्रू";

            }
            else if (istr == "bhre")
            {
                str = "भ्रे";

            }
            else if (istr == "bhrai")
            {
                str = "भ्रै";

            }
            else if (istr == "bhro")
            {
                str = "भ्रो";

            }
            else if (istr == "bhrau")
            {
                str = "भ्रौ";

            }
            else if (istr == "bhraM")
            {
                str = "भ्रं";

            }
            else if (istr == "m")
            {
                // m keys follow the common pattern, with "maM" as the anusvara key. The uppercase
                // M key near the end of the table is a separate, standalone entry.
                str = "म्";

            }
            else if (istr == "ma")
            {
                str = "म";

            }
            else if (istr == "maa")
            {
                str = "मा";

            }
            else if (istr == "mi")
            {
                str = "मि";

            }
            else if (istr == "mee")
            {
                str = "मी";

            }
            else if (istr == "mu")
            {
                str = "मु";

            }
            else if (istr == "moo")
            {
                str = "मू";

            }
            else if (istr == "me")
            {
                str = "मे";

            }
            else if (istr == "mai")
            {
                str = "मै";

            }
            else if (istr == "mo")
            {
                str = "मो";

            }
            else if (istr == "mau")
            {
                str = "मौ";

            }
            else if (istr == "maM")
            {
                str = "मं";

            }
            else if (istr == "mr")
            {
                // mr keys extend m. Example "mri": m, mr and mri match, giving म्रि.
                str = "म्र्";

            }
            else if (istr == "mra")
            {
                str = "म्र";

            }
            else if (istr == "mraa")
            {
                str = "म्रा";

            }
            else if (istr == "mri")
            {
                str = "म्रि";

            }
            else if (istr == "mree")
            {
                str = "म्री";

            }
            else if (istr == "mru")
            {
                str = "म्रु";

            }
            else if (istr == "mroo")
            {
                str = "म्रू";

            }
            else if (istr == "mre")
            {
                str = "म्रे";

            }
            else if (istr == "mrai")
            {
                str = "म्रै";

            }
            else if (istr == "mro")
            {
                str = "म्रो";

            }
            else if (istr == "mrau")
            {
                str = "म्रौ";

            }
            else if (istr == "mraM")
            {
                str = "म्रं";

            }
            else if (istr == "y")
            {
                // There are no yr keys, so "yra" splits at r: y matches, yr misses, य् is written,
                // and ra then gives र.
                str = "य्";

            }
            else if (istr == "ya")
            {
                str = "य";

            }
            else if (istr == "yaa")
            {
                str = "या";

            }
            else if (istr == "yi")
            {
                str = "यि";

            }
            else if (istr == "yee")
            {
                str = "यी";

            }
            else if (istr == "yu")
            {
                str = "यु";

            }
            else if (istr == "yoo")
            {
                str = "यू";

            }
            else if (istr == "ye")
            {
                str = "ये";

            }
            else if (istr == "yai")
            {
                str = "यै";

            }
            else if (istr == "yo")
            {
                str = "यो";

            }
            else if (istr == "yau")
            {
                str = "यौ";

            }
            else if (istr == "yaM")
            {
                str = "यं";

            }
            else if (istr == "r")
            {
                // r starts its own series here. In chains like kr the r is used up inside the
                // longer token; a token equal to "r" exists only when r begins a token.
                str = "र्";

            }
            else if (istr == "ra")
            {
                str = "र";

            }
            else if (istr == "raa")
            {
                str = "रा";

            }
            else if (istr == "ri")
            {
                str = "रि";

            }
            else if (istr == "ree")
            {
                str = "री";

            }
            else if (istr == "ru")
            {
                str = "रु";

            }
            else if (istr == "roo")
            {
                str = "रू";

            }
            else if (istr == "re")
            {
                str = "रे";

            }
            else if (istr == "rai")
            {
                str = "रै";

            }
            else if (istr == "ro")
            {
                str = "रो";

            }
            else if (istr == "rau")
            {
                str = "रौ";

            }
            else if (istr == "rM")
            {
                str = "रं";

            }
            else if (istr == "l")
            {
                // Example "laa lo": the space ends the first token, so the two words convert on
                // their own to ला and लो.
                str = "ल्";

            }
            else if (istr == "la")
            {
                str = "ल";

            }
            else if (istr == "laa")
            {
                str = "ला";

            }
            else if (istr == "li")
            {
                str = "लि";

            }
            else if (istr == "lee")
            {
                str = "ली";

            }
            else if (istr == "lu")
            {
                str = "लु";

            }
            else if (istr == "loo")
            {
                str = "लू";

            }
            else if (istr == "le")
            {
                str = "ले";

            }
            else if (istr == "lai")
            {
                str = "लै";

            }
            else if (istr == "lo")
            {
                str = "लो";

            }
            else if (istr == "lau")
            {
                str = "लौ";

            }
            else if (istr == "laM")
            {
                str = "लं";

            }
            else if (istr == "v" || istr == "w")
            {
                // Each condition accepts both v and w, so either letter gives व. A new spelling
                // for an existing output belongs in the same condition: a separate branch testing
                // a key already tested above would never be reached.
                str = "व्";

            }
            else if (istr == "va" || istr == "wa")
            {
                str = "व";

            }
            else if (istr == "vaa" || istr == "waa")
            {
                str = "वा";

            }
            else if (istr == "vi" || istr == "wi")
            {
                str = "वि";

            }
            else if (istr == "vee" || istr == "wee")
            {
                str = "वी";

            }
            else if (istr == "vu" || istr == "wu")
            {
                str = "वु";

            }
            else if (istr == "voo" || istr == "woo")
            {
                str = "वू";

            }
            else if (istr == "ve" || istr == "we")
            {
                str = "वे";

            }
            else if (istr == "vai" || istr == "wai")
            {
                str = "वै";

            }
            else if (istr == "vo" || istr == "wo")
            {
                str = "वो";

            }
            else if (istr == "vau" || istr == "wau")
            {
                str = "वौ";

            }
            else if (istr == "vaM" || istr == "waM")
            {
                str = "वं";

            }
            else if (istr == "vr" || istr == "wr")
            {
                // vr and wr keys mirror the v series, so "wraa" and "vraa" both give व्रा.
                str = "व्र्";

            }
            else if (istr == "vra" || istr == "wra")
            {
                str = "व्र";

            }
            else if (istr == "vraa" || istr == "wraa")
            {
                str = "व्रा";

            }
            else if (istr == "vri" || istr == "wri")
            {
                str = "व्रि";

            }
            else if (istr == "vree" || istr == "wree")
            {
                str = "व्री";

            }
            else if (istr == "vru" || istr == "wru")
            {
                str = "व्रु";

            }
            else if (istr == "vroo" || istr == "wroo")
            {
                str = "व्रू";

            }
            else if (istr == "vre" || istr == "wre")
            {
                str = "व्रे";

            }
            else if (istr == "vrai" || istr == "wrai")
            {
                str = "व्रै";

            }
            else if (istr == "vro" || istr == "wro")
            {
                str = "व्रो";

            }
            else if (istr == "vrau" || istr == "wrau")
            {
                str = "व्रौ";

            }
            else if (istr == "vraM" || istr == "wraM")
            {
                str = "व्रं";

            }
            else if (istr == "sh")
            {
                // sh is tested before the plain s keys below, but order among distinct keys has no
                // effect, because each comparison is exact and "sh" cannot be taken for "s".
                // Reaching sh still needs s to match as the first step.
                str = "श्";

            }
            else if (istr == "sha")
            {
                str = "श";

            }
            else if (istr == "shaa")
            {
                str = "शा";

            }
            else if (istr == "shi")
            {
                str = "शि";

            }
            else if (istr == "shee")
            {
                str = "शी";

            }
            else if (istr == "shu")
            {
                str = "शु";

            }
            else if (istr == "shoo")
            {
                str = "शू";

            }
            else if (istr == "she")
            {
                str = "शे";

            }
            else if (istr == "shai")
            {
                str = "शै";

            }
            else if (istr == "sho")
            {
                str = "शो";

            }
            else if (istr == "shau")
            {
                str = "शौ";

            }
            else if (istr == "shaM")
            {
                str = "शं";

            }
            else if (istr == "shh")
            {
                // shh extends sh, so "shha" gives ष while "sha" gives श.
                str = "ष्";

            }
            else if (istr == "shha")
            {
                str = "ष";

            }
            else if (istr == "shhaa")
            {
                str = "षा";

            }
            else if (istr == "shhi")
            {
                str = "षि";

            }
            else if (istr == "shhee")
            {
                str = "षी";

            }
            else if (istr == "shhu")
            {
                str = "षु";

            }
            else if (istr == "shhoo")
            {
                str = "षू";

            }
            else if (istr == "shhe")
            {
                str = "षे";

            }
            else if (istr == "shhai")
            {
                str = "षै";

            }
            else if (istr == "shho")
            {
                str = "षो";

            }
            else if (istr == "shhau")
            {
                str = "षौ";

            }
            else if (istr == "shhaM")
            {
                str = "षं";

            }
            else if (istr == "s")
            {
                // s begins four chains in this table: s, sh, shh and sr. The lowercase sr keys
                // further down continue from here.
                str = "स्";

            }
            else if (istr == "sa")
            {
                str = "स";

            }
            else if (istr == "saa")
            {
                str = "सा";

            }
            else if (istr == "si")
            {
                str = "सि";

            }
            else if (istr == "see")
            {
                str = "सी";

            }
            else if (istr == "su")
            {
                str = "सु";

            }
            else if (istr == "soo")
            {
                str = "सू";

            }
            else if (istr == "se")
            {
                str = "से";

            }
            else if (istr == "sai")
            {
                str = "सै";

            }
            else if (istr == "so")
            {
                str = "सो";

            }
            else if (istr == "sau")
            {
                str = "सौ";

            }
            else if (istr == "saM")
            {
                str = "सं";

            }
            else if (istr == "h")
            {
                // h starts a token only when the letters before it have already been flushed.
                // Inside keys such as kh or th it is part of the longer token.
                str = "ह्";

            }
            else if (istr == "ha")
            {
                str = "ह";

            }
            else if (istr == "haa")
            {
                str = "हा";

            }
            else if (istr == "hi")
            {
                str = "हि";

            }
            else if (istr == "hee")
            {
                str = "ही";

            }
            else if (istr == "hu")
            {
                str = "हु";

            }
            else if (istr == "hoo")
            {
                str = "हू";

            }
            else if (istr == "he")
            {
                str = "हे";

            }
            else if (istr == "hai")
            {
                str = "है";

            }
            else if (istr == "ho")
            {
                str = "हो";

            }
            else if (istr == "hau")
            {
                str = "हौ";

            }
            else if (istr == "hM")
            {
                str = "हं";

            }
            else if (istr == "hr")
            {
                // hr keys extend h. Example "hri": h, hr and hri match, giving ह्रि.
                str = "ह्र्";

            }
            else if (istr == "hra")
            {
                str = "ह्र";

            }
            else if (istr == "hraa")
            {
                str = "ह्रा";

            }
            else if (istr == "hri")
            {
                str = "ह्रि";

            }
            else if (istr == "hree")
            {
                str = "ह्री";

            }
            else if (istr == "hru")
            {
                str = "ह्रु";

            }
            else if (istr == "hroo")
            {
                str = "ह्रू";

            }
            else if (istr == "hre")
            {
                str = "ह्रे";

            }
            else if (istr == "hrai")
            {
                str = "ह्रै";

            }
            else if (istr == "hro")
            {
                str = "ह्रो";

            }
            else if (istr == "hrau")
            {
                str = "ह्रौ";

            }
            else if (istr == "hrM")
            {
                str = "ह्रं";

            }
            else if (istr == "L")
            {
                // Uppercase L is a separate series from lowercase l, and it has no r keys.
                str = "ळ्";

            }
            else if (istr == "La")
            {
                str = "ळ";

            }
            else if (istr == "Laa")
            {
                str = "ळा";

            }
            else if (istr == "Li")
            {
                str = "ळि";

            }
            else if (istr == "Lee")
            {
                str = "ळी";

            }
            else if (istr == "Lu")
            {
                str = "ळु";

            }
            else if (istr == "Loo")
            {
                str = "ळू";

            }
            else if (istr == "Le")
            {
                str = "ळे";

            }
            else if (istr == "Lai")
            {
                str = "ळै";

            }
            else if (istr == "Lo")
            {
                str = "ळो";

            }
            else if (istr == "Lau")
            {
                str = "ळौ";

            }
            else if (istr == "LM")
            {
                str = "ळं";

            }
            else if (istr == "x")
            {
                // A single x gives a two-letter conjunct, so one input letter can yield several
                // output characters. charconvert appends the returned text whatever its length.
                str = "क्ष्";

            }
            else if (istr == "xa")
            {
                str = "क्ष";

            }
            else if (istr == "xaa")
            {
                str = "क्षा";

            }
            else if (istr == "xi")
            {
                str = "क्षि";

            }
            else if (istr == "xee")
            {
                str = "क्षी";

            }
            else if (istr == "xu")
            {
                str = "क्षु";

            }
            else if (istr == "xoo")
            {
                str = "क्षू";

            }
            else if (istr == "xe")
            {
                str = "क्षे";

            }
            else if (istr == "xai")
            {
                str = "क्षै";

            }
            else if (istr == "xo")
            {
                str = "क्षो";

            }
            else if (istr == "xau")
            {
                str = "क्षौ";

            }
            else if (istr == "xM")
            {
                str = "क्षं";

            }
            else if (istr == "Gn")
            {
                // No key "G" exists, so these keys are reached through one miss on G. A G followed
                // by anything other than n reaches five misses and is written as ‘.
                str = "ज्ञ्";

            }
            else if (istr == "Gna")
            {
                str = "ज्ञ";

            }
            else if (istr == "Gnaa")
            {
                str = "ज्ञा";

            }
            else if (istr == "Gni")
            {
                str = "ज्ञि";

            }
            else if (istr == "Gnee")
            {
                str = "ज्ञी";

            }
            else if (istr == "Gnu")
            {
                str = "ज्ञु";

            }
            else if (istr == "Gnoo")
            {
                str = "ज्ञू";

            }
            else if (istr == "Gne")
            {
                str = "ज्ञे";

            }
            else if (istr == "Gnai")
            {
                str = "ज्ञै";

            }
            else if (istr == "Gno")
            {
                str = "ज्ञो";

            }
            else if (istr == "Gnau")
            {
                str = "ज्ञौ";

            }
            else if (istr == "GnM")
            {
                str = "ज्ञं";

            }
            else if (istr == "trM")
            {
                // This key is reached as the last step of the t chain (t, tr, trM) even though it
                // sits apart from the tr series. Its place in the chain does not change which keys
                // match.
                str = "त्रं";

            }

            else if (istr == "sr")
            {
                // sr continues from s. The three spellings sr, Sr and Shr each have their own
                // series here, with identical outputs.
                str = "श्र्";

            }
            else if (istr == "sra")
            {
                str = "श्र";

            }
            else if (istr == "sraa")
            {
                str = "श्रा";

            }
            else if (istr == "sri")
            {
                str = "श्रि";

            }
            else if (istr == "sree")
            {
                str = "श्री";

            }
            else if (istr == "sru")
            {
                str = "श्रु";

            }
            else if (istr == "sroo")
            {
                str = "श्रू";

            }
            else if (istr == "sre")
            {
                str = "श्रे";

            }
            else if (istr == "srai")
            {
                str = "श्रै";

            }
            else if (istr == "sro")
            {
                str = "श्रो";

            }
            else if (istr == "srau")
            {
                str = "श्रौ";

            }
            else if (istr == "srM")
            {
                str = "श्रं";

            }

            else if (istr == "Sr")
            {
                // Sr keys are reached after one miss on S, which is not a key by itself. An S
                // followed by neither r nor hr is written as ‘ after five misses.
                str = "श्र्";

            }
            else if (istr == "Sra")
            {
                str = "श्र";

            }
            else if (istr == "Sraa")
            {
                str = "श्रा";

            }
            else if (istr == "Sri")
            {
                str = "श्रि";

            }
            else if (istr == "Sree")
            {
                str = "श्री";

            }
            else if (istr == "Sru")
            {
                str = "श्रु";

            }
            else if (istr == "Sroo")
            {
                str = "श्रू";

            }
            else if (istr == "Sre")
            {
                str = "श्रे";

            }
            else if (istr == "Srai")
            {
                str = "श्रै";

            }
            else if (istr == "Sro")
            {
                str = "श्रो";

            }
            else if (istr == "Srau")
            {
                str = "श्रौ";

            }
            else if (istr == "SrM")
            {
                str = "श्रं";

            }

            else if (istr == "Shr")
            {
                // Shr keys need two misses first, on S and Sh, which stays within the four-miss
                // allowance. Example "Shree": S and Sh miss; Shr, Shre and Shree match; and श्री
                // is written.
                str = "श्र्";

            }
            else if (istr == "Shra")
            {
                str = "श्र";

            }
            else if (istr == "Shraa")
            {
                str = "श्रा";

            }
            else if (istr == "Shri")
            {
                str = "श्रि";

            }
            else if (istr == "Shree")
            {
                str = "श्री";

            }
            else if (istr == "Shru")
            {
                str = "श्रु";

            }
            else if (istr == "Shroo")
            {
                str = "श्रू";

            }
            else if (istr == "Shre")
            {
                str = "श्रे";

            }
            else if (istr == "Shrai")
            {
                str = "श्रै";

            }
            else if (istr == "Shro")
            {
                str = "श्रो";

            }
            else if (istr == "Shrau")
            {
                str = "श्रौ";

            }
            else if (istr == "ShrM")
            {
                str = "श्रं";

            }
            else if (istr == "a")
            {
                // Standalone vowels apply when a token begins with a vowel, at the start of a word
                // or right after a consonant token was flushed. Because "a" is a key, the
                // a-initial keys aa, ae, aeI, ai, au and aM all grow from it.
                str = "अ";

            }
            else if (istr == "aa")
            {
                str = "आ";

            }
            else if (istr == "e" || istr == "i")
            {
                // e and i give the same letter. There is no standalone "ee" key, so "ee" becomes
                // two tokens: e matches, ee misses, and the second e is read again, giving इ
                // twice.
                str = "इ";
            }
            else if (istr == "u")
            {
                str = "उ";

            }
            else if (istr == "ae")
            {
                str = "ए";

            }
            else if (istr == "aeI")
            {
                str = "एइ";

            }
            else if (istr == "ai")
            {
                str = "एै";

            }
            else if (istr == "o")
            {
                str = "ओ";

            }
            else if (istr == "au")
            {

                str = "औ";

            }
            else if (istr == "aM")
            {
                str = "अं";

            }
            else if (istr == "M")
            {
                // A lone M gives the anusvara sign. A trailing M ends up here whenever the letters
                // before it have no M key of their own and are flushed first.
                str = "ं";

            }
            else if (istr == "1")
            {
                // Each digit is a one-character key and no key extends a digit, so numbers are
                // flushed one digit at a time. In "42", 4 matches and 42 misses, so ४ is written,
                // and 2 is read again, giving २.
                str = "१";

            }
            else if (istr == "2")
            {
                str = "२";

            }
            else if (istr == "3")
            {
                str = "३";

            }
            else if (istr == "4")
            {
                str = "४";

            }
            else if (istr == "5")
            {
                str = "५";

            }
            else if (istr == "6")
            {
                str = "६";

            }
            else if (istr == "7")
            {
                str = "७";

            }
            else if (istr == "8")
            {
                str = "८";

            }
            else if (istr == "9")
            {
                str = "९";

            }
            else if (istr == "0")
            {
                str = "०";

            }

            return str;

        }
        /// <summary>
        /// Replaces length characters starting at index with replace, as an extension method on
        /// string. Math.Min trims the removal to the characters that exist, so "hello".ReplaceAt(3,
        /// 10, "p") removes "lo" and gives "help". An index past the end, a negative index or a
        /// negative length still makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        public static string ReplaceAt(this string str, int index, int length, string replace)
        {
            // Remove runs before Insert, so the new text goes in at the spot where the removed
            // text began.
            return str.Remove(index, Math.Min(length, str.Length - index))
                    .Insert(index, replace);
        }

        /// <summary>
        /// Returns "a" when the word's last character is not one of the lowercase vowels a, e, i,
        /// o, u, and an empty string otherwise: "ram" gives "a" and "raja" gives "". An empty
        /// string makes Substring throw ArgumentOutOfRangeException, because Length - 1 is -1.
        /// </summary>
        public static string addsuffix(string istr)
        {
            string tempstr = "";
            string lastchar = istr.Substring(istr.Length - 1);
            // The test is case-sensitive and covers only these five letters, so a word ending in
            // "A", "M" or "y" also gets "a".
            if (lastchar != "a" && lastchar != "e" && lastchar != "i"  && lastchar != "o" && lastchar != "u")
            {
                tempstr = "a";
            }

            return tempstr;
        }
        /// <summary>
        /// Gujarati counterpart of E2H, with the same contract: exact, case-sensitive keys, the
        /// first match wins, and an empty string means no match. Its key set differs from E2H's in
        /// places. It adds r series for chh and z, merges the sr, Sr and Shr spellings into shared
        /// conditions, and spells a few anusvara keys with a lowercase m. The same text can
        /// therefore split into tokens differently here.
        /// </summary>
        private static String E2G(String istr)
        {
            string str = "";
            if (istr == "k")
            {
                // The series shape matches E2H's: the bare letter gives the half form, a the plain
                // letter, and the other suffixes the vowel signs. Example "kaa" gives કા as one
                // token, because k, ka and kaa all match.
                str = "ક્";

            }
            else if (istr == "ka")
            {
                str = "ક";

            }
            else if (istr == "kaa")
            {
                str = "કા";
            }
            else if (istr == "ki")
            {
                str = "કિ";

            }
            else if (istr == "kee")
            {
                str = "કી";

            }
            else if (istr == "ku")
            {
                str = "કુ";

            }
            else if (istr == "koo")
            {
                str = "કૂ";

            }
            else if (istr == "ke")
            {
                str = "કે";

            }
            else if (istr == "kai")
            {
                str = "કૈ";

            }
            else if (istr == "ko")
            {
                str = "કો";

            }
            else if (istr == "kau")
            {
                str = "કૌ";

            }
            else if (istr == "kM")
            {
                str = "કં";

            }
            else if (istr == "kr")
            {
                // kr keys extend k, as in E2H, so "kree" passes k, kr, kre and kree and gives
                // ક્રી.
                str = "ક્ર્";

            }
            else if (istr == "kra")
            {
                str = "ક્ર";

            }
            else if (istr == "kraa")
            {
                str = "ક્રા";

            }
            else if (istr == "kri")
            {
                str = "ક્રિ";

            }
            else if (istr == "kree")
            {
                str = "ક્રી";

            }
            else if (istr == "kru")
            {
                str = "ક્રુ";

            }
            else if (istr == "kroo")
            {
                str = "ક્રૂ";

            }
            else if (istr == "kre")
            {
                str = "ક્રે";

            }
            else if (istr == "krai")
            {
                str = "ક્રૈ";

            }
            else if (istr == "kro")
            {
                str = "ક્રો";

            }
            else if (istr == "krau")
            {
                str = "ક્રૌ";

            }
            else if (istr == "krm")
            {
                // This anusvara key is "krm" with a lowercase m, so "krM" is not a key here: kr
                // matches, krM misses, ક્ર્ is written, and M then gives ં alone. "krm" before a
                // vowel stays one token, so "krma" gives ક્રં followed by અ.
                str = "ક્રં";

            }
            else if (istr == "kh")
            {
                str = "ખ્";

            }
            else if (istr == "kha")
            {
                str = "ખ";

            }
            else if (istr == "khaa")
            {
                str = "ખા";

            }
            else if (istr == "khi")
            {
                str = "ખિ";

            }
            else if (istr == "khee")
            {
                str = "ખી";

            }
            else if (istr == "khu")
            {
                str = "ખુ";

            }
            else if (istr == "khoo")
            {
                str = "ખૂ";

            }
            else if (istr == "khe")
            {
                str = "ખે";

            }
            else if (istr == "khai")
            {
                str = "ખૈ";

            }
            else if (istr == "kho")
            {
                str = "ખો";

            }
            else if (istr == "khau")
            {
                str = "ખૌ";

            }
            else if (istr == "kham")
            {
                // The anusvara key of this series is "kham", in lowercase. "khaM" therefore stops
                // at kha: ખ is written and M is read alone as ં.
                str = "ખં";

            }
            else if (istr == "khr")
            {
                str = "ખ્ર્";

            }
            else if (istr == "khra")
            {
                str = "ખ્ર";

            }
            else if (istr == "khraa")
            {
                str = "ખ્રા";

            }
            else if (istr == "khri")
            {
                str = "ખ્રિ";

            }
            else if (istr == "khree")
            {
                str = "ખ્રી";

            }
            else if (istr == "khru")
            {
                str = "ખ્રુ";

            }
            else if (istr == "khroo")
            {
                str = "ખ્રૂ";

            }
            else if (istr == "khre")
            {
                str = "ખ્રે";

            }
            else if (istr == "khrai")
            {
                str = "ખ્રૈ";

            }
            else if (istr == "khro")
            {
                str = "ખ્રો";

            }
            else if (istr == "khrau")
            {
                str = "ખ્રૌ";

            }
            else if (istr == "khram")
            {
                // As with kham, this key uses a lowercase m. "khram" matches through k, kh, khr,
                // khra and khram, and gives ખ્રં.
                str = "ખ્રં";

            }
            else if (istr == "g")
            {
                // Example "gu": g and gu match, and ગુ is written when the next character misses.
                str = "ગ્";

            }
            else if (istr == "ga")
            {
                str = "ગ";

            }
            else if (istr == "gaa")
            {
                str = "ગા";

            }
            else if (istr == "gi")
            {
                str = "ગિ";

            }
            else if (istr == "gee")
            {
                str = "ગી";

            }
            else if (istr == "gu")
            {
                str = "ગુ";

            }
            else if (istr == "goo")
            {
                str = "ગૂ";

            }
            else if (istr == "ge")
            {
                str = "ગે";

            }
            else if (istr == "gai")
            {
                str = "ગૈ";

            }
            else if (istr == "go")
            {
                str = "ગો";

            }
            else if (istr == "gau")
            {
                str = "ગૌ";

            }
            else if (istr == "gaM")
            {
                str = "ગં";

            }
            else if (istr == "gr")
            {
                str = "ગ્ર્";

            }
            else if (istr == "gra")
            {
                str = "ગ્ર";

            }
            else if (istr == "graa")
            {
                str = "ગ્રા";

            }
            else if (istr == "gri")
            {
                str = "ગ્રિ";

            }
            else if (istr == "gree")
            {
                str = "ગ્રી";

            }
            else if (istr == "gru")
            {
                str = "ગ્રુ";

            }
            else if (istr == "groo")
            {
                str = "ગ્રૂ";

            }
            else if (istr == "gre")
            {
                str = "ગ્રે";

            }
            else if (istr == "grai")
            {
                str = "ગ્રૈ";

            }
            else if (istr == "gro")
            {
                str = "ગ્રો";

            }
            else if (istr == "grau")
            {
                str = "ગ્રૌ";

            }
            else if (istr == "graM")
            {
                str = "ગ્રં";

            }
            else if (istr == "gh")
            {
                // gh keys extend g, and the anusvara key is "ghM", without the a. "ghaM" therefore
                // splits into ઘ and ં.
                str = "ઘ્";

            }
            else if (istr == "gha")
            {
                str = "ઘ";

            }
            else if (istr == "ghaa")
            {
                str = "ઘા";

            }
            else if (istr == "ghi")
            {
                str = "ઘિ";

            }
            else if (istr == "ghee")
            {
                str = "ઘી";

            }
            else if (istr == "ghu")
            {
                str = "ઘુ";

            }
            else if (istr == "ghoo")
            {
                str = "ઘૂ";

            }
            else if (istr == "ghe")
            {
                str = "ઘે";

            }
            else if (istr == "ghai")
            {
                str = "ઘૈ";

            }
            else if (istr == "gho")
            {
                str = "ઘો";

            }
            else if (istr == "ghau")
            {
                str = "ઘૌ";

            }
            else if (istr == "ghM")
            {
                str = "ઘં";

            }
            else if (istr == "ghr")
            {
                str = "ઘ્ર્";

            }
            else if (istr == "ghra")
            {
                str = "ઘ્ર";

            }
            else if (istr == "ghraa")
            {
                str = "ઘ્રા";

            }
            else if (istr == "ghri")
            {
                str = "ઘ્રિ";

            }
            else if (istr == "ghree")
            {
                str = "ઘ્રી";

            }
            else if (istr == "ghru")
            {
                str = "ઘ્રુ";

            }
            else if (istr == "ghroo")
            {
                str = "ઘ્રૂ";

            }
            else if (istr == "ghre")
            {
                str = "ઘ્રે";

            }
            else if (istr == "ghrai")
            {
                str = "ઘ્રૈ";

            }
            else if (istr == "ghro")
            {
                str = "ઘ્રો";

            }
            else if (istr == "ghrau")
            {
                str = "ઘ્રૌ";

            }
            else if (istr == "ghrM")
            {
                str = "ઘ્રં";

            }

            else if (istr == "ch")
            {
                // This table has no "c" key either, so ch is reached after one miss on c. A lone c
                // becomes ‘ after five misses.
                str = "ચ્";

            }
            else if (istr == "cha")
            {
                str = "ચ";

            }
            else if (istr == "chaa")
            {
                str = "ચા";

            }
            else if (istr == "chi")
            {
                str = "ચિ";

            }
            else if (istr == "chee")
            {
                str = "ચી";

            }
            else if (istr == "chu")
            {
                str = "ચુ";

            }
            else if (istr == "choo")
            {
                str = "ચૂ";

            }
            else if (istr == "che")
            {
                str = "ચે";

            }
            else if (istr == "chai")
            {
                str = "ચૈ";

            }
            else if (istr == "cho")
            {
                str = "ચો";

            }
            else if (istr == "chau")
            {
                str = "ચૌ";

            }
            else if (istr == "chaM")
            {
                str = "ચં";

            }
            else if (istr == "chr")
            {
                str = "ચ્ર્";

            }
            else if (istr == "chra")
            {
                str = "ચ્ર";

            }
            else if (istr == "chraa")
            {
                str = "ચ્રા";

            }
            else if (istr == "chri")
            {
                str = "ચ્રિ";

            }
            else if (istr == "chree")
            {
                str = "ચ્રી";

            }
            else if (istr == "chru")
            {
                str = "ચ્રુ";

            }
            else if (istr == "chroo")
            {
                str = "ચ્રૂ";

            }
            else if (istr == "chre")
            {
                str = "ચ્રે";

            }
            else if (istr == "chrai")
            {
                str = "ચ્રૈ";

            }
            else if (istr == "chro")
            {
                str = "ચ્રો";

            }
            else if (istr == "chrau")
            {
                str = "ચ્રૌ";

            }
            else if (istr == "chram")
            {
                // The chr series ends with "chram" in lowercase. "chraM" stops at chra, giving ચ્ર
                // followed by ં.
                str = "ચ્રં";

            }
            else if (istr == "chh")
            {
                str = "છ્";

            }
            else if (istr == "chha")
            {
                str = "છ";

            }
            else if (istr == "chhaa")
            {
                str = "છા";

            }
            else if (istr == "chhi")
            {
                str = "છિ";

            }
            else if (istr == "chhee")
            {
                str = "છી";

            }
            else if (istr == "chhu")
            {
                str = "છુ";

            }
            else if (istr == "chhoo")
            {
                str = "છૂ";

            }
            else if (istr == "chhe")
            {
                str = "છે";

            }
            else if (istr == "chhai")
            {
                str = "છૈ";

            }
            else if (istr == "chho")
            {
                str = "છો";

            }
            else if (istr == "chhau")
            {
                str = "છૌ";

            }
            else if (istr == "chhM")
            {
                str = "છં";

            }
            else if (istr == "chhr")
            {
                // Unlike E2H, this table has an r series for chh, so "chhra" is one token here and
                // gives છ્ર: c misses, then ch, chh, chhr and chhra match. Six-letter keys such as
                // "chhraa" are still reachable, because only the first step is a miss.
                str = "છ્ર્";

            }
            else if (istr == "chhra")
            {
                str = "છ્ર";

            }
            else if (istr == "chhraa")
            {
                str = "છ્રા";

            }
            else if (istr == "chhri")
            {
                str = "છ્રિ";

            }
            else if (istr == "chhree")
            {
                str = "છ્રી";

            }
            else if (istr == "chhru")
            {
                str = "છ્રુ";

            }
            else if (istr == "chhroo")
            {
                str = "છ્રૂ";

            }
            else if (istr == "chhre")
            {
                str = "છ્રે";

            }
            else if (istr == "chhrai")
            {
                str = "છ્રૈ";

            }
            else if (istr == "chhro")
            {
                str = "છ્રો";

            }
            else if (istr == "chhrau")
            {
                str = "છ્રૌ";

            }
            else if (istr == "chhrM")
            {
                str = "છ્રં";

            }

            else if (istr == "j")
            {
                // Example "jo": j and jo match, giving જો as one token.
                str = "જ્";

            }
            else if (istr == "ja")
            {
                str = "જ";

            }
            else if (istr == "jaa")
            {
                str = "જા";

            }
            else if (istr == "ji")
            {
                str = "જિ";

            }
            else if (istr == "jee")
            {
                str = "જી";

            }
            else if (istr == "ju")
            {
                str = "જુ";

            }
            else if (istr == "joo")
            {
                str = "જૂ";

            }
            else if (istr == "je")
            {
                str = "જે";

            }
            else if (istr == "jai")
            {
                str = "જૈ";

            }
            else if (istr == "jo")
            {
                str = "જો";

            }
            else if (istr == "jau")
            {
                str = "જૌ";

            }
            else if (istr == "jM")
            {
                str = "જં";

            }
            else if (istr == "jr")
            {
                str = "જ્ર્";

            }
            else if (istr == "jra")
            {
                str = "જ્ર";

            }
            else if (istr == "jraa")
            {
                str = "જ્રા";

            }
            else if (istr == "jri")
            {
                str = "જ્રિ";

            }
            else if (istr == "jree")
            {
                str = "જ્રી";

            }
            else if (istr == "jru")
            {
                str = "જ્રુ";

            }
            else if (istr == "jroo")
            {
                str = "જ્રૂ";

            }
            else if (istr == "jre")
            {
                str = "જ્રે";

            }
            else if (istr == "jrai")
            {
                str = "જ્રૈ";

            }
            else if (istr == "jro")
            {
                str = "જ્રો";

            }
            else if (istr == "jrau")
            {
                str = "જ્રૌ";

            }
            else if (istr == "jrM")
            {
                str = "જ્રં";

            }

            else if (istr == "z")
            {
                str = "ઝ્";

            }
            else if (istr == "za")
            {
                str = "ઝ";

            }
            else if (istr == "zaa")
            {
                str = "ઝા";

            }
            else if (istr == "zi")
            {
                str = "ઝિ";

            }
            else if (istr == "zee")
            {
                str = "ઝી";

            }
            else if (istr == "zu")
            {
                str = "ઝુ";

            }
            else if (istr == "zoo")
            {
                str = "ઝૂ";

            }
            else if (istr == "ze")
            {
                str = "ઝે";

            }
            else if (istr == "zai")
            {
                str = "ઝૈ";

            }
            else if (istr == "zo")
            {
                str = "ઝો";

            }
            else if (istr == "zau")
            {
                str = "ઝૌ";

            }
            else if (istr == "zM")
            {
                str = "ઝં";

            }
            else if (istr == "zr")
            {
                // This table adds an r series for z, so "zra" forms one token giving ઝ્ર, where
                // E2H splits the same input into two tokens.
                str = "ઝ્ર્";

            }
            else if (istr == "zra")
            {
                str = "ઝ્ર";

            }
            else if (istr == "zraa")
            {
                str = "ઝ્રા";

            }
            else if (istr == "zri")
            {
                str = "ઝ્રિ";

            }
            else if (istr == "zree")
            {
                str = "ઝ્રી";

            }
            else if (istr == "zru")
            {
                str = "ઝ્રુ";

            }
            else if (istr == "zroo")
            {
                str = "ઝ્રૂ";

            }
            else if (istr == "zre")
            {
                str = "ઝ્રે";

            }
            else if (istr == "zrai")
            {
                str = "ઝ્રૈ";

            }
            else if (istr == "zro")
            {
                str = "ઝ્રો";

            }
            else if (istr == "zrau")
            {
                str = "ઝ્રૌ";

            }
            else if (istr == "zrm")
            {
                // The anusvara key here is "zrm", in lowercase, matched through z, zr and zrm.
                // "zraM" stops at zra and adds a separate ં.
                str = "ઝ્રં";

            }

            else if (istr == "T")
            {
                // T and t stay distinct families here as in E2H, since every comparison is
                // case-sensitive.
                str = "ટ્";

            }
            else if (istr == "Ta")
            {
                str = "ટ";

            }
            else if (istr == "Taa")
            {
                str = "ટા";

            }
            else if (istr == "Ti")
            {
                str = "ટિ";

            }
            else if (istr == "Tee")
            {
                str = "ટી";

            }
            else if (istr == "Tu")
            {
                str = "ટુ";

            }
            else if (istr == "Too")
            {
                str = "ટૂ";

            }
            else if (istr == "Te")
            {
                str = "ટે";

            }
            else if (istr == "Tai")
            {
                str = "ટૈ";

            }
            else if (istr == "To")
            {
                str = "ટો";

            }
            else if (istr == "Tau")
            {
                str = "ટૌ";

            }
            else if (istr == "TM")
            {
                str = "ટં";

            }
            else if (istr == "Tr")
            {
                str = "ટ્ર્";

            }
            else if (istr == "Tra")
            {
                str = "ટ્ર";

            }
            else if (istr == "Traa")
            {
                str = "ટ્રા";

            }
            else if (istr == "Tri")
            {
                str = "ટ્રિ";

            }
            else if (istr == "Tree")
            {
                str = "ટ્રી";

            }
            else if (istr == "Tru")
            {
                str = "ટ્રુ";

            }
            else if (istr == "Troo")
            {
                str = "ટ્રૂ";

            }
            else if (istr == "Tre")
            {
                str = "ટ્રે";

            }
            else if (istr == "Trai")
            {
                str = "ટ્રૈ";

            }
            else if (istr == "Tro")
            {
                str = "ટ્રો";

            }
            else if (istr == "Trau")
            {
                str = "ટ્રૌ";

            }
            else if (istr == "TrM")
            {
                str = "ટ્રં";

            }

            else if (istr == "Th")
            {
                // Example "Thee": T, Th, The and Thee match, so ઠી is written as one token.
                str = "ઠ્";

            }
            else if (istr == "Tha")
            {
                str = "ઠ";

            }
            else if (istr == "Thaa")
            {
                str = "ઠા";

            }
            else if (istr == "Thi")
            {
                str = "ઠિ";

            }
            else if (istr == "Thee")
            {
                str = "ઠી";

            }
            else if (istr == "Thu")
            {
                str = "ઠુ";

            }
            else if (istr == "Thoo")
            {
                str = "ઠૂ";

            }
            else if (istr == "The")
            {
                str = "ઠે";

            }
            else if (istr == "Thai")
            {
                str = "ઠૈ";

            }
            else if (istr == "Tho")
            {
                str = "ઠો";

            }
            else if (istr == "Thau")
            {
                str = "ઠૌ";
            }
            else if (istr == "ThM")
            {
                str = "ઠં";
            }

            else if (istr == "D")
            {
                // Example "Dai": D, Da and Dai match, giving ડૈ.
                str = "ડ્";

            }
            else if (istr == "Da")
            {
                str = "ડ";

            }
            else if (istr == "Daa")
            {
                str = "ડા";

            }
            else if (istr == "Di")
            {
                str = "ડિ";

            }
            else if (istr == "Dee")
            {
                str = "ડી";

            }
            else if (istr == "Du")
            {
                str = "ડુ";

            }
            else if (istr == "Doo")
            {
                str = "ડૂ";

            }
            else if (istr == "De")
            {
                str = "ડે";

            }
            else if (istr == "Dai")
            {
                str = "ડૈ";

            }
            else if (istr == "Do")
            {
                str = "ડો";

            }
            else if (istr == "Dau")
            {
                str = "ડૌ";
            }
            else if (istr == "DM")
            {
                str = "ડં";
            }
            else if (istr == "Dr")
            {
                str = "ડ્ર્";

            }
            else if (istr == "Dra")
            {
                str = "ડ્ર";

            }
            else if (istr == "Draa")
            {
                str = "ડ્રા";

            }
            else if (istr == "Dri")
            {
                str = "ડ્રિ";

            }
            else if (istr == "Dree")
            {
                str = "ડ્રી";

            }
            else if (istr == "Dru")
            {
                str = "ડ્રુ";

            }
            else if (istr == "Droo")
            {
                str = "ડ્રૂ";

            }
            else if (istr == "Dre")
            {
                str = "ડ્રે";

            }
            else if (istr == "Drai")
            {
                str = "ડ્રૈ";

            }
            else if (istr == "Dro")
            {
                str = "ડ્રો";

            }
            else if (istr == "Drau")
            {
                str = "ડ્રૌ";

            }
            else if (istr == "DrM")
            {
                str = "ડ્રં";

            }

            else if (istr == "Dh")
            {
                str = "ઢ્";

            }
            else if (istr == "Dha")
            {
                str = "ઢ";

            }
            else if (istr == "Dhaa")
            {
                str = "ઢા";

            }
            else if (istr == "Dhi")
            {
                str = "ઢિ";

            }
            else if (istr == "Dhee")
            {
                str = "ઢી";

            }
            else if (istr == "Dhu")
            {
                str = "ઢુ";

            }
            else if (istr == "Dhoo")
            {
                str = "ઢૂ";

            }
            else if (istr == "Dhe")
            {
                str = "ઢે";

            }
            else if (istr == "Dhai")
            {
                str = "ઢૈ";

            }
            else if (istr == "Dho")
            {
                str = "ઢો";

            }
            else if (istr == "Dhau")
            {
                str = "ઢૌ";
            }
            else if (istr == "DhM")
            {
                str = "ઢં";
            }
            else if (istr == "N")
            {
                // The N series has no r keys and spells its anusvara "NaM", so "NM" gives ણ્
                // followed by ં.
                str = "ણ્";
            }
            else if (istr == "Na")
            {
                str = "ણ";
            }
            else if (istr == "Naa")
            {
                str = "ણા";
            }
            else if (istr == "Ni")
            {
                str = "ણિ";
            }
            else if (istr == "Nee")
            {
                str = "ણી";
            }
            else if (istr == "Nu")
            {
                str = "ણુ";
            }
            else if (istr == "Noo")
            {
                str = "ણૂ";
            }
            else if (istr == "Ne")
            {
                str = "ણે";
            }
            else if (istr == "Nai")
            {
                str = "ણૈ";
            }
            else if (istr == "No")
            {
                str = "ણો";
            }
            else if (istr == "Nau")
            {
                str = "ણૌ";
            }
            else if (istr == "NaM")
            {
                str = "ણં";
            }
            else if (istr == "t")
            {
                // t begins th, tr and thr as well as this series, the same branching as in E2H.
                str = "ત્";

            }
            else if (istr == "ta")
            {
                str = "ત";

            }
            else if (istr == "taa")
            {
                str = "તા";

            }
            else if (istr == "ti")
            {
                str = "તિ";

            }
            else if (istr == "tee")
            {
                str = "તી";

            }
            else if (istr == "tu")
            {
                str = "તુ";

            }
            else if (istr == "too")
            {
                str = "તૂ";

            }
            else if (istr == "te")
            {
                str = "તે";

            }
            else if (istr == "tai")
            {
                str = "તૈ";

            }
            else if (istr == "to")
            {
                str = "તો";

            }
            else if (istr == "tau")
            {
                str = "તૌ";
            }
            else if (istr == "taM")
            {
                str = "તં";
            }
            else if (istr == "tr")
            {
                str = "ત્ર્";

            }
            else if (istr == "tra")
            {
                str = "ત્ર";

            }
            else if (istr == "traa")
            {
                str = "ત્રા";

            }
            else if (istr == "tri")
            {
                str = "ત્રિ";

            }
            else if (istr == "tree")
            {
                str = "ત્રી";

            }
            else if (istr == "tru")
            {
                str = "ત્રુ";

            }
            else if (istr == "troo")
            {
                str = "ત્રૂ";

            }
            else if (istr == "tre")
            {
                str = "ત્રે";

            }
            else if (istr == "trai")
            {
                str = "ત્રૈ";

            }
            else if (istr == "tro")
            {
                str = "ત્રો";

            }
            else if (istr == "trau")
            {
                str = "ત્રૌ";
            }
            else if (istr == "traM")
            {
                str = "ત્રં";
            }
            else if (istr == "th")
            {
                // Example "thi": t, th and thi match, giving થિ in one token.
                str = "થ્";

            }
            else if (istr == "tha")
            {
                str = "થ";

            }
            else if (istr == "thaa")
            {
                str = "થા";

            }
            else if (istr == "thi")
            {
                str = "થિ";

            }
            else if (istr == "thee")
            {
                str = "થી";

            }
            else if (istr == "thu")
            {
                str = "થુ";

            }
            else if (istr == "thoo")
            {
                str = "થૂ";

            }
            else if (istr == "the")
            {
                str = "થે";

            }
            else if (istr == "thai")
            {
                str = "થૈ";

            }
            else if (istr == "tho")
            {
                str = "થો";

            }
            else if (istr == "thau")
            {
                str = "થૌ";
            }
            else if (istr == "thaM")
            {
                str = "થં";
            }
            else if (istr == "thr")
            {
                str = "થ્ર્";

            }
            else if (istr == "thra")
            {
                str = "થ્ર";

            }
            else if (istr == "thraa")
            {
                str = "થ્રા";

            }
            else if (istr == "thri")
            {
                str = "થ્રિ";

            }
            else if (istr == "three")
            {
                str = "થ્રી";

            }
            else if (istr == "thru")
            {
                str = "થ્રુ";

            }
            else if (istr == "throo")
            {
                str = "થ્રૂ";

            }
            else if (istr == "thre")
            {
                str = "થ્રે";

            }
            else if (istr == "thrai")
            {
                str = "થ્રૈ";

            }
            else if (istr == "thro")
            {
                str = "થ્રો";

            }
            else if (istr == "thrau")
            {
                str = "થ્રૌ";
            }
            else if (istr == "thraM")
            {
                str = "થ્રં";
            }
            else if (istr == "d")
            {
                // Lowercase d keys, with "dM" as the anusvara key, so "daM" splits into દ and ં.
                str = "દ્";

            }
            else if (istr == "da")
            {
                str = "દ";

            }
            else if (istr == "daa")
            {
                str = "દા";

            }
            else if (istr == "di")
            {
                str = "દિ";

            }
            else if (istr == "dee")
            {
                str = "દી";

            }
            else if (istr == "du")
            {
                str = "દુ";

            }
            else if (istr == "doo")
            {
                str = "દૂ";

            }
            else if (istr == "de")
            {
                str = "દે";

            }
            else if (istr == "dai")
            {
                str = "દૈ";

            }
            else if (istr == "do")
            {
                str = "દો";

            }
            else if (istr == "dau")
            {
                str = "દૌ";
            }
            else if (istr == "dM")
            {
                str = "દં";
            }
            else if (istr == "dr")
            {
                str = "દ્ર્";

            }
            else if (istr == "dra")
            {
                str = "દ્ર";

            }
            else if (istr == "draa")
            {
                str = "દ્રા";

            }
            else if (istr == "dri")
            {
                str = "દ્રિ";

            }
            else if (istr == "dree")
            {
                str = "દ્રી";

            }
            else if (istr == "dru")
            {
                str = "દ્રુ";

            }
            else if (istr == "droo")
            {
                str = "દ્રૂ";

            }
            else if (istr == "dre")
            {
                str = "દ્રે";

            }
            else if (istr == "drai")
            {
                str = "દ્રૈ";

            }
            else if (istr == "dro")
            {
                str = "દ્રો";

            }
            else if (istr == "drau")
            {
                str = "દ્રૌ";
            }
            else if (istr == "drM")
            {
                str = "દ્રં";
            }
            else if (istr == "dh")
            {
                str = "ધ્";

            }
            else if (istr == "dha")
            {
                str = "ધ";

            }
            else if (istr == "dhaa")
            {
                str = "ધા";

            }
            else if (istr == "dhi")
            {
                str = "ધિ";

            }
            else if (istr == "dhee")
            {
                str = "ધી";

            }
            else if (istr == "dhu")
            {
                str = "ધુ";

            }
            else if (istr == "dhoo")
            {
                str = "ધૂ";

            }
            else if (istr == "dhe")
            {
                str = "ધે";

            }
            else if (istr == "dhai")
            {
                str = "ધૈ";

            }
            else if (istr == "dho")
            {
                str = "ધો";

            }
            else if (istr == "dhau")
            {
                str = "ધૌ";
            }
            else if (istr == "dhaM")
            {
                str = "ધં";
            }
            else if (istr == "dhr")
            {
                str = "ધ્ર્";

            }
            else if (istr == "dhra")
            {
                str = "ધ્ર";

            }
            else if (istr == "dhraa")
            {
                str = "ધ્રા";

            }
            else if (istr == "dhri")
            {
                str = "ધ્રિ";

            }
            else if (istr == "dhree")
            {
                str = "ધ્રી";

            }
            else if (istr == "dhru")
            {
                str = "ધ્રુ";

            }
            else if (istr == "dhroo")
            {
                str = "ધ્રૂ";

            }
            else if (istr == "dhre")
            {
                str = "ધ્રે";

            }
            else if (istr == "dhrai")
            {
                str = "ધ્રૈ";

            }
            else if (istr == "dhro")
            {
                str = "ધ્રો";

            }
            else if (istr == "dhrau")
            {
                str = "ધ્રૌ";
            }
            else if (istr == "dhraM")
            {
                str = "ધ્રં";
            }
            else if (istr == "n")
            {
                // n keys follow the common pattern, with "naM" as the anusvara key. "nM" therefore
                // gives ન્ and then ં.
                str = "ન્";

            }
            else if (istr == "na")
            {
                str = "ન";

            }
            else if (istr == "naa")
            {
                str = "ના";

            }
            else if (istr == "ni")
            {
                str = "નિ";

            }
            else if (istr == "nee")
            {
                str = "ની";

            }
            else if (istr == "nu")
            {
                str = "નુ";

            }
            else if (istr == "noo")
            {
                str = "નૂ";

            }
            else if (istr == "ne")
            {
                str = "ને";

            }
            else if (istr == "nai")
            {
                str = "નૈ";

            }
            else if (istr == "no")
            {
                str = "નો";

            }
            else if (istr == "nau")
            {
                str = "નૌ";
            }
            else if (istr == "naM")
            {
                str = "નં";
            }

            else if (istr == "nr")
            {
                // nr keys extend n. Example "nroo": n, nr, nro and nroo match, giving ન્રૂ.
                str = "ન્ર્";

            }
            else if (istr == "nra")
            {
                str = "ન્ર";

            }
            else if (istr == "nraa")
            {
                str = "ન્રા";

            }
            else if (istr == "nri")
            {
                str = "ન્રિ";

            }
            else if (istr == "nree")
            {
                str = "ન્રી";

            }
            else if (istr == "nru")
            {
                str = "ન્રુ";

            }
            else if (istr == "nroo")
            {
                str = "ન્રૂ";

            }
            else if (istr == "nre")
            {
                str = "ન્રે";

            }
            else if (istr == "nrai")
            {
                str = "ન્રૈ";

            }
            else if (istr == "nro")
            {
                str = "ન્રો";

            }
            else if (istr == "nrau")
            {
                str = "ન્રૌ";
            }
            else if (istr == "nraM")
            {
                str = "ન્રં";
            }
            else if (istr == "p")
            {
                // There is no "ph" key here either, so "pha" gives પ્ and then હ.
                str = "પ્";

            }
            else if (istr == "pa")
            {
                str = "પ";

            }
            else if (istr == "paa")
            {
                str = "પા";

            }
            else if (istr == "pi")
            {
                str = "પિ";

            }
            else if (istr == "pee")
            {
                str = "પી";

            }
            else if (istr == "pu")
            {
                str = "પુ";

            }
            else if (istr == "poo")
            {
                str = "પૂ";

            }
            else if (istr == "pe")
            {
                str = "પે";

            }
            else if (istr == "pai")
            {
                str = "પૈ";

            }
            else if (istr == "po")
            {
                str = "પો";

            }
            else if (istr == "pau")
            {
                str = "પૌ";
            }
            else if (istr == "paM")
            {
                str = "પં";
            }
            else if (istr == "pr")
            {
                str = "પ્ર્";

            }
            else if (istr == "pra")
            {
                str = "પ્ર";

            }
            else if (istr == "praa")
            {
                str = "પ્રા";

            }
            else if (istr == "pri")
            {
                str = "પ્રિ";

            }
            else if (istr == "pree")
            {
                str = "પ્રી";

            }
            else if (istr == "pru")
            {
                str = "પ્રુ";

            }
            else if (istr == "proo")
            {
                str = "પ્રૂ";

            }
            else if (istr == "pre")
            {
                str = "પ્રે";

            }
            else if (istr == "prai")
            {
                str = "પ્રૈ";

            }
            else if (istr == "pro")
            {
                str = "પ્રો";

            }
            else if (istr == "prau")
            {
                str = "પ્રૌ";
            }
            else if (istr == "praM")
            {
                str = "પ્રં";
            }

            else if (istr == "f")
            {
                // f keys cover this letter alone. "fee" gives ફી through f, fe and fee.
                str = "ફ્";

            }
            else if (istr == "fa")
            {
                str = "ફ";

            }
            else if (istr == "faa")
            {
                str = "ફા";

            }
            else if (istr == "fi")
            {
                str = "ફિ";

            }
            else if (istr == "fee")
            {
                str = "ફી";

            }
            else if (istr == "fu")
            {
                str = "ફુ";

            }
            else if (istr == "foo")
            {
                str = "ફૂ";

            }
            else if (istr == "fe")
            {
                str = "ફે";

            }
            else if (istr == "fai")
            {
                str = "ફૈ";

            }
            else if (istr == "fo")
            {
                str = "ફો";

            }
            else if (istr == "fau")
            {
                str = "ફૌ";
            }
            else if (istr == "fM")
            {
                str = "ફં";
            }
            else if (istr == "fr")
            {
                str = "ફ્ર્";

            }
            else if (istr == "fra")
            {
                str = "ફ્ર";

            }
            else if (istr == "fraa")
            {
                str = "ફ્રા";

            }
            else if (istr == "fri")
            {
                str = "ફ્રિ";

            }
            else if (istr == "free")
            {
                str = "ફ્રી";

            }
            else if (istr == "fru")
            {
                str = "ફ્રુ";

            }
            else if (istr == "froo")
            {
                str = "ફ્રૂ";

            }
            else if (istr == "fre")
            {
                str = "ફ્રે";

            }
            else if (istr == "frai")
            {
                str = "ફ્રૈ";

            }
            else if (istr == "fro")
            {
                str = "ફ્રો";

            }
            else if (istr == "frau")
            {
                str = "ફ્રૌ";
            }
            else if (istr == "frM")
            {
                str = "ફ્રં";
            }
            else if (istr == "b")
            {
                // b starts the b, br, bh and bhr chains; the second letter picks the branch.
                str = "બ્";

            }
            else if (istr == "ba")
            {
                str = "બ";

            }
            else if (istr == "baa")
            {
                str = "બા";

            }
            else if (istr == "bi")
            {
                str = "બિ";

            }
            else if (istr == "bee")
            {
                str = "બી";

            }
            else if (istr == "bu")
            {
                str = "બુ";

            }
            else if (istr == "boo")
            {
                str = "બૂ";

            }
            else if (istr == "be")
            {
                str = "બે";

            }
            else if (istr == "bai")
            {
                str = "બૈ";

            }
            else if (istr == "bo")
            {
                str = "બો";

            }
            else if (istr == "bau")
            {
                str = "બૌ";
            }
            else if (istr == "baM")
            {
                str = "બં";
            }
            else if (istr == "br")
            {
                str = "બ્ર્";

            }
            else if (istr == "bra")
            {
                str = "બ્ર";

            }
            else if (istr == "braa")
            {
                str = "બ્રા";

            }
            else if (istr == "bri")
            {
                str = "બ્રિ";

            }
            else if (istr == "bree")
            {
                str = "બ્રી";

            }
            else if (istr == "bru")
            {
                str = "બ્રુ";

            }
            else if (istr == "broo")
            {
                str = "બ્રૂ";

            }
            else if (istr == "bre")
            {
                str = "બ્રે";

            }
            else if (istr == "brai")
            {
                str = "બ્રૈ";

            }
            else if (istr == "bro")
            {
                str = "બ્રો";

            }
            else if (istr == "brau")
            {
                str = "બ્રૌ";
            }
            else if (istr == "braM")
            {
                str = "બ્રં";
            }
            else if (istr == "bh")
            {
                // Example "bhai": b, bh, bha and bhai match, giving ભૈ.
                str = "ભ્";

            }
            else if (istr == "bha")
            {
                str = "ભ";

            }
            else if (istr == "bhaa")
            {
                str = "ભા";

            }
            else if (istr == "bhi")
            {
                str = "ભિ";

            }
            else if (istr == "bhee")
            {
                str = "ભી";

            }
            else if (istr == "bhu")
            {
                str = "ભુ";

            }
            else if (istr == "bhoo")
            {
                str = "ભૂ";

            }
            else if (istr == "bhe")
            {
                str = "ભે";

            }
            else if (istr == "bhai")
            {
                str = "ભૈ";

            }
            else if (istr == "bho")
            {
                str = "ભો";

            }
            else if (istr == "bhau")
            {
                str = "ભૌ";
            }
            else if (istr == "bhaM")
            {
                str = "ભં";
            }
            else if (istr == "bhr")
            {
                str = "ભ્ર્";

            }
            else if (istr == "bhra")
            {
                str = "ભ્ર";

            }
            else if (istr == "bhraa")
            {
                str = "ભ્રા";

            }
            else if (istr == "bhri")
            {
                str = "ભ્રિ";

            }
            else if (istr == "bhree")
            {
                str = "ભ્રી";

            }
            else if (istr == "bhru")
            {
                str = "ભ્રુ";

            }
            else if (istr == "bhroo")
            {
                str = "ભ્રૂ";

            }
            else if (istr == "bhre")
            {
                str = "ભ્રે";

            }
            else if (istr == "bhrai")
            {
                str = "ભ્રૈ";

            }
            else if (istr == "bhro")
            {
                str = "ભ્રો";

            }
            else if (istr == "bhrau")
            {
                str = "ભ્રૌ";
            }
            else if (istr == "bhraM")
            {
                str = "ભ્રં";
            }
            else if (istr == "m")
            {
                // m keys follow the common pattern, with "maM" for the anusvara. The standalone
                // uppercase M key is near the end of the table.
                str = "મ્";

            }
            else if (istr == "ma")
            {
                str = "મ";

            }
            else if (istr == "maa")
            {
                str = "મા";

            }
            else if (istr == "mi")
            {
                str = "મિ";

            }
            else if (istr == "mee")
            {
                str = "મી";

            }
            else if (istr == "mu")
            {
                str = "મુ";

            }
            else if (istr == "moo")
            {
                str = "મૂ";

            }
            else if (istr == "me")
            {
                str = "મે";

            }
            else if (istr == "mai")
            {
                str = "મૈ";

            }
            else if (istr == "mo")
            {
                str = "મો";

            }
            else if (istr == "mau")
            {
                str = "મૌ";
            }
            else if (istr == "maM")
            {
                str = "મં";
            }
            else if (istr == "mr")
            {
                str = "મ્ર્";

            }
            else if (istr == "mra")
            {
                str = "મ્ર";

            }
            else if (istr == "mraa")
            {
                str = "મ્રા";

            }
            else if (istr == "mri")
            {
                str = "મ્રિ";

            }
            else if (istr == "mree")
            {
                str = "મ્રી";

            }
            else if (istr == "mru")
            {
                str = "મ્રુ";

            }
            else if (istr == "mroo")
            {
                str = "મ્રૂ";

            }
            else if (istr == "mre")
            {
                str = "મ્રે";

            }
            else if (istr == "mrai")
            {
                str = "મ્રૈ";

            }
            else if (istr == "mro")
            {
                str = "મ્રો";

            }
            else if (istr == "mrau")
            {
                str = "મ્રૌ";
            }
            else if (istr == "mraM")
            {
                str = "મ્રં";
            }
            else if (istr == "y")
            {
                // No yr keys exist here, so "yra" splits into ય્ and ર.
                str = "ય્";

            }
            else if (istr == "ya")
            {
                str = "ય";

            }
            else if (istr == "yaa")
            {
                str = "યા";

            }
            else if (istr == "yi")
            {
                str = "યિ";

            }
            else if (istr == "yee")
            {
                str = "યી";

            }
            else if (istr == "yu")
            {
                str = "યુ";

            }
            else if (istr == "yoo")
            {
                str = "યૂ";

            }
            else if (istr == "ye")
            {
                str = "યે";

            }
            else if (istr == "yai")
            {
                str = "યૈ";

            }
            else if (istr == "yo")
            {
                str = "યો";

            }
            else if (istr == "yau")
            {
                str = "યૌ";
            }
            else if (istr == "yaM")
            {
                str = "યં";
            }
            else if (istr == "r")
            {
                // r begins a token only when nothing before it is pending. In kr, tr and similar
                // keys it is used up inside the longer token.
                str = "ર્";

            }
            else if (istr == "ra")
            {
                str = "ર";

            }
            else if (istr == "raa")
            {
                str = "રા";

            }
            else if (istr == "ri")
            {
                str = "રિ";

            }
            else if (istr == "ree")
            {
                str = "રી";

            }
            else if (istr == "ru")
            {
                str = "રુ";

            }
            else if (istr == "roo")
            {
                str = "રૂ";

            }
            else if (istr == "re")
            {
                str = "રે";

            }
            else if (istr == "rai")
            {
                str = "રૈ";

            }
            else if (istr == "ro")
            {
                str = "રો";

            }
            else if (istr == "rau")
            {
                str = "રૌ";
            }
            else if (istr == "rM")
            {
                str = "રં";
            }
            else if (istr == "l")
            {
                // Example "li": l and li match, giving લિ.
                str = "લ્";

            }
            else if (istr == "la")
            {
                str = "લ";

            }
            else if (istr == "laa")
            {
                str = "લા";

            }
            else if (istr == "li")
            {
                str = "લિ";

            }
            else if (istr == "lee")
            {
                str = "લી";

            }
            else if (istr == "lu")
            {
                str = "લુ";

            }
            else if (istr == "loo")
            {
                str = "લૂ";

            }
            else if (istr == "le")
            {
                str = "લે";

            }
            else if (istr == "lai")
            {
                str = "લૈ";

            }
            else if (istr == "lo")
            {
                str = "લો";

            }
            else if (istr == "lau")
            {
                str = "લૌ";
            }
            else if (istr == "laM")
            {
                str = "લં";
            }
            else if (istr == "v" || istr == "w")
            {
                // v and w share each condition, so "wa" and "va" both give વ.
                str = "વ્";

            }
            else if (istr == "va" || istr == "wa")
            {
                str = "વ";

            }
            else if (istr == "vaa" || istr == "waa")
            {
                str = "વા";

            }
            else if (istr == "vi" || istr == "wi")
            {
                str = "વિ";

            }
            else if (istr == "vee" || istr == "wee")
            {
                str = "વી";

            }
            else if (istr == "vu" || istr == "wu")
            {
                str = "વુ";

            }
            else if (istr == "voo" || istr == "woo")
            {
                str = "વૂ";

            }
            else if (istr == "ve" || istr == "we")
            {
                str = "વે";

            }
            else if (istr == "vai" || istr == "wai")
            {
                str = "વૈ";

            }
            else if (istr == "vo" || istr == "wo")
            {
                str = "વો";

            }
            else if (istr == "vau" || istr == "wau")
            {
                str = "વૌ";
            }
            else if (istr == "vaM" || istr == "waM")
            {
                str = "વં";
            }
            else if (istr == "vr" || istr == "wr")
            {
                str = "વ્ર્";

            }
            else if (istr == "vra" || istr == "wra")
            {
                str = "વ્ર";

            }
            else if (istr == "vraa" || istr == "wraa")
            {
                str = "વ્રા";

            }
            else if (istr == "vri" || istr == "wri")
            {
                str = "વ્રિ";

            }
            else if (istr == "vree" || istr == "wree")
            {
                str = "વ્રી";

            }
            else if (istr == "vru" || istr == "wru")
            {
                str = "વ્રુ";

            }
            else if (istr == "vroo" || istr == "wroo")
            {
                str = "વ્રૂ";

            }
            else if (istr == "vre" || istr == "wre")
            {
                str = "વ્રે";

            }
            else if (istr == "vrai" || istr == "wrai")
            {
                str = "વ્રૈ";

            }
            else if (istr == "vro" || istr == "wro")
            {
                str = "વ્રો";

            }
            else if (istr == "vrau" || istr == "wrau")
            {
                str = "વ્રૌ";
            }
            else if (istr == "vraM" || istr == "wraM")
            {
                str = "વ્રં";
            }
            else if (istr == "sh")
            {
                // sh extends s. "shee" passes s, sh, she and shee and gives શી.
                str = "શ્";

            }
            else if (istr == "sha")
            {
                str = "શ";

            }
            else if (istr == "shaa")
            {
                str = "શા";

            }
            else if (istr == "shi")
            {
                str = "શિ";

            }
            else if (istr == "shee")
            {
                str = "શી";

            }
            else if (istr == "shu")
            {
                str = "શુ";

            }
            else if (istr == "shoo")
            {
                str = "શૂ";

            }
            else if (istr == "she")
            {
                str = "શે";

            }
            else if (istr == "shai")
            {
                str = "શૈ";

            }
            else if (istr == "sho")
            {
                str = "શો";

            }
            else if (istr == "shau")
            {
                str = "શૌ";
            }
            else if (istr == "shaM")
            {
                str = "શં";
            }
            else if (istr == "shh")
            {
                str = "ષ્";

            }
            else if (istr == "shha")
            {
                str = "ષ";

            }
            else if (istr == "shhaa")
            {
                str = "ષા";

            }
            else if (istr == "shhi")
            {
                str = "ષિ";

            }
            else if (istr == "shhee")
            {
                str = "ષી";

            }
            else if (istr == "shhu")
            {
                str = "ષુ";

            }
            else if (istr == "shhoo")
            {
                str = "ષૂ";

            }
            else if (istr == "shhe")
            {
                str = "ષે";

            }
            else if (istr == "shhai")
            {
                str = "ષૈ";

            }
            else if (istr == "shho")
            {
                str = "ષો";

            }
            else if (istr == "shhau")
            {
                str = "ષૌ";
            }
            else if (istr == "shhaM")
            {
                str = "ષં";
            }
            else if (istr == "s")
            {
                // s starts the s, sh, shh and sr chains. The merged sr, Sr and Shr conditions are
                // further down.
                str = "સ્";

            }
            else if (istr == "sa")
            {
                str = "સ";

            }
            else if (istr == "saa")
            {
                str = "સા";

            }
            else if (istr == "si")
            {
                str = "સિ";

            }
            else if (istr == "see")
            {
                str = "સી";

            }
            else if (istr == "su")
            {
                str = "સુ";

            }
            else if (istr == "soo")
            {
                str = "સૂ";

            }
            else if (istr == "se")
            {
                str = "સે";

            }
            else if (istr == "sai")
            {
                str = "સૈ";

            }
            else if (istr == "so")
            {
                str = "સો";

            }
            else if (istr == "sau")
            {
                str = "સૌ";
            }
            else if (istr == "saM")
            {
                str = "સં";
            }
            else if (istr == "h")
            {
                // Example "hai": h, ha and hai match, giving હૈ.
                str = "હ્";

            }
            else if (istr == "ha")
            {
                str = "હ";

            }
            else if (istr == "haa")
            {
                str = "હા";

            }
            else if (istr == "hi")
            {
                str = "હિ";

            }
            else if (istr == "hee")
            {
                str = "હી";

            }
            else if (istr == "hu")
            {
                str = "હુ";

            }
            else if (istr == "hoo")
            {
                str = "હૂ";

            }
            else if (istr == "he")
            {
                str = "હે";

            }
            else if (istr == "hai")
            {
                str = "હૈ";

            }
            else if (istr == "ho")
            {
                str = "હો";

            }
            else if (istr == "hau")
            {
                str = "હૌ";

            }
            else if (istr == "hM")
            {
                str = "હં";

            }
            else if (istr == "hr")
            {
                str = "હ્ર્";

            }
            else if (istr == "hra")
            {
                str = "હ્ર";

            }
            else if (istr == "hraa")
            {
                str = "હ્રા";

            }
            else if (istr == "hri")
            {
                str = "હ્રિ";

            }
            else if (istr == "hree")
            {
                str = "હ્રી";

            }
            else if (istr == "hru")
            {
                str = "હ્રુ";

            }
            else if (istr == "hroo")
            {
                str = "હ્રૂ";

            }
            else if (istr == "hre")
            {
                str = "હ્રે";

            }
            else if (istr == "hrai")
            {
                str = "હ્રૈ";

            }
            else if (istr == "hro")
            {
                str = "હ્રો";

            }
            else if (istr == "hrau")
            {
                str = "હ્રૌ";
            }
            else if (istr == "hrM")
            {
                str = "હ્રં";
            }
            else if (istr == "L")
            {
                // Uppercase L is separate from lowercase l and has no r keys.
                str = "ળ્";

            }
            else if (istr == "La")
            {
                str = "ળ";

            }
            else if (istr == "Laa")
            {
                str = "ળા";

            }
            else if (istr == "Li")
            {
                str = "ળિ";

            }
            else if (istr == "Lee")
            {
                str = "ળી";

            }
            else if (istr == "Lu")
            {
                str = "ળુ";

            }
            else if (istr == "Loo")
            {
                str = "ળૂ";

            }
            else if (istr == "Le")
            {
                str = "ળે";

            }
            else if (istr == "Lai")
            {
                str = "ળૈ";

            }
            else if (istr == "Lo")
            {
                str = "ળો";

            }
            else if (istr == "Lau")
            {
                str = "ળૌ";
            }
            else if (istr == "LM")
            {
                str = "ળં";
            }
            else if (istr == "x")
            {
                // One x gives a two-consonant conjunct, and "xaa" gives ક્ષા; charconvert appends
                // the text whatever its length.
                str = "ક્ષ્";

            }
            else if (istr == "xa")
            {
                str = "ક્ષ";

            }
            else if (istr == "xaa")
            {
                str = "ક્ષા";

            }
            else if (istr == "xi")
            {
                str = "ક્ષિ";

            }
            else if (istr == "xee")
            {
                str = "ક્ષી";

            }
            else if (istr == "xu")
            {
                str = "ક્ષુ";

            }
            else if (istr == "xoo")
            {
                str = "ક્ષૂ";

            }
            else if (istr == "xe")
            {
                str = "ક્ષે";

            }
            else if (istr == "xai")
            {
                str = "ક્ષૈ";

            }
            else if (istr == "xo")
            {
                str = "ક્ષો";

            }
            else if (istr == "xau")
            {
                str = "ક્ષૌ";
            }
            else if (istr == "xM")
            {
                str = "ક્ષં";
            }
            else if (istr == "Gn")
            {
                // Gn keys are reached after one miss on G, which is not a key in this table
                // either.
                str = "જ્ઞ્";

            }
            else if (istr == "Gna")
            {
                str = "જ્ઞ";

            }
            else if (istr == "Gnaa")
            {
                str = "જ્ઞા";

            }
            else if (istr == "Gni")
            {
                str = "જ્ઞિ";

            }
            else if (istr == "Gnee")
            {
                str = "જ્ઞી";

            }
            else if (istr == "Gnu")
            {
                str = "જ્ઞુ";

            }
            else if (istr == "Gnoo")
            {
                str = "જ્ઞૂ";

            }
            else if (istr == "Gne")
            {
                str = "જ્ઞે";

            }
            else if (istr == "Gnai")
            {
                str = "જ્ઞૈ";

            }
            else if (istr == "Gno")
            {
                str = "જ્ઞો";

            }
            else if (istr == "Gnau")
            {
                str = "જ્ઞૌ";
            }
            else if (istr == "GnM")
            {
                str = "જ્ઞં";
            }
            else if (istr == "trM")
            {
                // trM gives the same text as traM under a second spelling, and is reached through
                // t and tr.
                str = "ત્રં";
            }
            else if (istr == "sr" || istr == "Sr" || istr == "Shr")
            {
                // One condition covers sr, Sr and Shr, so each output is listed once while three
                // spellings are accepted. Sr and Shr are still reached through misses, on S and on
                // S and Sh, as in E2H.
                str = "શ્ર્";

            }
            else if (istr == "sra" || istr == "Sra" || istr == "Shra")
            {
                str = "શ્ર";

            }
            else if (istr == "sraa" || istr == "Sraa" || istr == "Shraa")
            {
                str = "શ્રા";

            }
            else if (istr == "sri" || istr == "Sri" || istr == "Shri")
            {
                str = "શ્રિ";

            }
            else if (istr == "sree" || istr == "Sree" || istr == "Shree")
            {
                str = "શ્રી";

            }
            else if (istr == "sru" || istr == "Sru" || istr == "Shru")
            {
                str = "શ્રુ";

            }
            else if (istr == "sroo" || istr == "Sroo" || istr == "Shroo")
            {
                str = "શ્રૂ";

            }
            else if (istr == "sre" || istr == "Sre" || istr == "Shre")
            {
                str = "શ્રે";

            }
            else if (istr == "srai" || istr == "Srai" || istr == "Shrai")
            {
                str = "શ્રૈ";

            }
            else if (istr == "sro" || istr == "Sro" || istr == "Shro")
            {
                str = "શ્રો";

            }
            else if (istr == "srau" || istr == "Srau" || istr == "Shrau")
            {
                str = "શ્રૌ";
            }
            else if (istr == "srM" || istr == "SrM" || istr == "ShrM")
            {
                str = "શ્રં";
            }
            else if (istr == "a")
            {
                // Standalone vowels apply when a token begins with a vowel. a is a key, so aa, ae,
                // aeI, ai, au and aM all extend it.
                str = "અ";

            }
            else if (istr == "aa")
            {
                str = "આ";

            }
            else if (istr == "e" || istr =="i")
            {
                // e and i give the same letter here too, and "ee" alone splits into two of it.
                str = "ઈ";

            }
            else if (istr == "u")
            {
                str = "ઉ";

            }
            else if (istr == "ae")
            {
                str = "એ";

            }
            else if (istr == "aeI")
            {
                // aeI and ai give the same letter in this table, so the two spellings are
                // interchangeable here.
                str = "ઐ";

            }
            else if (istr == "ai")
            {
                str = "ઐ";

            }
            else if (istr == "o")
            {
                str = "ઓ";

            }
            else if (istr == "au")
            {
                str = "ઔ";
            }
            else if (istr == "aM")
            {
                str = "અં";
            }
            else if (istr == "M")
            {
                // A lone M gives the anusvara sign. This is what a trailing M becomes when the
                // letters before it have no M key.
                str = "ં";

            }
            else if (istr == "1")
            {
                // Gujarati digits, one key per digit and no longer keys, so "42" gives ૪ and then
                // ૨.
                str = "૧";

            }
            else if (istr == "2")
            {
                str = "૨";

            }
            else if (istr == "3")
            {
                str = "૩";

            }
            else if (istr == "4")
            {
                str = "૪";

            }
            else if (istr == "5")
            {
                str = "૫";

            }
            else if (istr == "6")
            {
                str = "૬";

            }
            else if (istr == "7")
            {
                str = "૭";

            }
            else if (istr == "8")
            {
                str = "૮";

            }
            else if (istr == "9")
            {
                str = "૯";

            }
            else if (istr == "0")
            {
                str = "૦";
            }

            return str;

        }
        /// <summary>
        /// Builds long and short vowel variants of a word already encoded by Swap. tofirst turns
        /// every vowel code short and tosecond long. The result holds both forms, plus, for each
        /// position, the all-long form with that one position taken from the all-short form, and
        /// the reverse; Distinct removes repeats. Example "k1m", from "kaam", yields "k4m" and
        /// "k1m". A null input throws from Replace in tofirst.
        /// </summary>
        public static string[] permute(String str)
        {
            // Both forms come from the same string by one-for-one digit replacements, so they have
            // equal length and differ only where vowel codes sit.
            String first = tofirst(str);
            String second = tosecond(str);
            char[] fchars = first.ToCharArray();
            char[] schars = second.ToCharArray();
            // The array holds exactly the 2 + 2 × length entries that are written, so every slot
            // is filled whatever the word's length.
            string[] result = new string[2 + 2 * first.Length];
            result[0] = first;
            result[1] = second;
            int count = 2;
            // One buffer is reused for every variant. It needs no clearing between passes, because
            // the inner loop overwrites every position except i, and position i is set just before
            // it.
            char[] tempstr = new char[first.Length];
            // With one to three vowel positions, these single-position swaps plus the two uniform
            // forms cover every long and short combination. With four or more, only combinations
            // one position away from all-long or all-short appear. Example "k4t5" gives k4t5,
            // k1t2, k4t2 and k1t5.
            for (int i = 0; i < fchars.Length; i++)
            {
                tempstr[i] = fchars[i];
                for (int j = 0; j < schars.Length; j++)
                {
                    if (i != j)
                    {
                        tempstr[j] = schars[j];

                    }
                }
                result[count] = new string(tempstr);
                count++;
            }
            for (int i = 0; i < schars.Length; i++)
            {
                tempstr[i] = schars[i];
                for (int j = 0; j < fchars.Length; j++)
                {
                    if (i != j)
                    {
                        tempstr[j] = fchars[j];

                    }
                }
                result[count] = new string(tempstr);
                count++;
            }

            // Repeats are common, since every consonant position yields a copy of first or second.
            // A word with no vowel codes collapses to one entry, and an empty string gives a
            // single empty entry.
            result = result.Distinct().ToArray();
            return result;

        }


        /// <summary>
        /// Encodes the three vowel pairs as digits: aa→1, ee→2, oo→3, and their short partners a→4,
        /// i→5, u→6. The doubled forms are replaced first; if a were replaced first, "aa" would
        /// become "44" and the long vowel could not be told apart. Example "seetaa" gives "s2t1".
        /// Replace scans left to right without overlap, so "aaa" becomes "1a" and then "14". A
        /// single e or o is left as a letter.
        /// </summary>
        public static string Swap(String str)
        {

            str = str.Replace("aa", "1");
            str = str.Replace("ee", "2");
            str = str.Replace("oo", "3");
            str = str.Replace("a", "4");
            str = str.Replace("i", "5");
            str = str.Replace("u", "6");

            return str;
        }

        /// <summary>
        /// Maps every long-vowel code to its short partner (1→4, 2→5, 3→6) and leaves everything
        /// else alone, so "s2t1" becomes "s5t4". Each replacement swaps one character for one, so
        /// the length is unchanged, which permute depends on.
        /// </summary>
        public static string tofirst(string str)
        {

            str = str.Replace("1", "4");
            str = str.Replace("2", "5");
            str = str.Replace("3", "6");


            return str;
        }

        /// <summary>
        /// The reverse mapping, from short codes to long ones (4→1, 5→2, 6→3), so "s5t4" becomes
        /// "s2t1", again without changing the length.
        /// </summary>
        public static string tosecond(string str)
        {

            str = str.Replace("4", "1");
            str = str.Replace("5", "2");
            str = str.Replace("6", "3");


            return str;
        }
        /// <summary>
        /// Decodes the digit codes back into letters, undoing Swap: "s5t4" gives "sita". Every code
        /// is one digit and the replacements produce only letters, so the order of these six steps
        /// does not affect the result. Any digit 1 to 6 becomes a vowel, whether or not Swap
        /// produced it.
        /// </summary>
        public static string Reswap(String str)
        {

            str = str.Replace("1", "aa");
            str = str.Replace("2", "ee");
            str = str.Replace("3", "oo");
            str = str.Replace("4", "a");
            str = str.Replace("5", "i");
            str = str.Replace("6", "u");

            return str;
        }

        /// <summary>
        /// A plain holder made only of auto-properties. Nothing in the class sets defaults or
        /// checks values, so the strings and the list start as null, the integers as zero and the
        /// flags as false.
        /// </summary>
        public class MyData
        {
            public bool pop_on { get; set; }
            public bool hit_on { get; set; }
            public string appBtn { get; set; }
            public string MIStore { get; set; }
            public string Live_Chat { get; set; }
            public string Buy_Now { get; set; }
            public string Help_online { get; set; }
            public string onpop { get; set; }
            public string RegPro { get; set; }
            public int onpop_w { get; set; }
            public int onpop_h { get; set; }
            public string onpop_Campid { get; set; }
            public List<string> URL_hit { get; set; }

        }
        /// <summary>
        /// Reports connectivity by opening a read stream on a fixed web address. It returns true
        /// when a response stream is obtained and false if anything throws. WebClient raises
        /// WebException for name lookup failures, timeouts and error status codes, and the bare
        /// catch turns every exception into false. The call blocks the calling thread until a
        /// response or a failure arrives, and the stream is disposed unread.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (var stream = client.OpenRead("http://www.google.com"))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when every character is one of the ASCII, Gujarati or Devanagari digits in
        /// the list below, and false at the first character that is not. The test is Contains on a
        /// space-separated string, so a space also passes, and "12 3" gives true. An empty string
        /// gives true because the loop never runs; a null string throws when str.Length is read.
        /// </summary>
        public static bool isno(String str)
        {
            bool isnol = true;
            for (int i = 0; i < str.Length;i++  )
            {
                string s = str.Substring(i, 1);
                

                if ("1 2 3 4 5 6 7 8 9 0 ૧ ૨ ૩ ૪ ૫ ૬ ૭ ૮ ૯ ૦ १ २ ३ ४ ५ ६ ७ ८ ९ ०".Contains(s) == false)
                {
                    isnol = false;
                    break;
                }
            }
            return isnol;
        }

        /// <summary>
        /// Posts jsonData as the request body with content type text/json, and returns the response
        /// body as text. Any exception is swallowed and an empty string is returned, including a
        /// bad URL or the WebException that GetResponse raises for error status codes. An empty
        /// return therefore covers both a failed request and an empty reply.
        /// </summary>
        public static string SendRequest(string url, string jsonData)
        {
            string result = "";
            try
            {
                // WebRequest.Create picks the handler from the URL scheme. For a scheme that is
                // not HTTP, the cast throws InvalidCastException, which the catch below also
                // absorbs.
                var http = (HttpWebRequest)WebRequest.Create(url);
                http.ContentType = "text/json";
                http.Method = "POST";
                // The request body has to be written and its stream closed before GetResponse is
                // called. Disposing the writer here flushes the body and closes the stream, and a
                // StreamWriter built on a stream defaults to UTF-8 without a byte order mark.
                using (var streamWriter = new StreamWriter(http.GetRequestStream()))
                {
                    streamWriter.Write(jsonData);
                }
                // GetResponse sends the request and blocks until the reply arrives; a non-success
                // status comes back as a WebException at this point.
                HttpWebResponse response = (HttpWebResponse)http.GetResponse();
                var httpResponse = response.GetResponseStream();
                // Disposing the reader also closes the response stream it wraps.
                using (var streamReader = new StreamReader(httpResponse))
                {
                    result = streamReader.ReadToEnd();
                    return result;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

    }
}
