/*
 * Converts between JSON text and Hashtable, ArrayList, string, double, bool and null values.
 * Decoding runs a recursive descent Parser over the text with one shared position, then End
 * rejects anything but whitespace after the value. Any exception during parsing turns into a null
 * result with success false. Encoding walks the value with WriteValue and returns null as soon as
 * one nested value cannot be written. Every decoded number is a double, so callers reading saved
 * integers test for double and cast back.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace APIchecker
{
    public class JSON
    {
        /// <summary>
        ///  Parses a JSON text; null on error
        /// </summary>
        public static object JsonDecode(string json)
        {
            // The success flag is discarded, so a null result here means either invalid text or
            // the literal null.
            bool success = true;
            return JsonDecode(json, ref success);
        }

        public static object JsonDecode(string json, ref bool success)
        {
            try
            {
                Parser parser = new Parser(json);
                object value = parser.Value();
                parser.End();
                success = true;
                return value;
            }
            catch (Exception)
            {
                success = false;
                return null;
            }
        }

        /// <summary>
        ///  Writes dictionaries, lists, strings, booleans, null and numbers as JSON; null on failure
        /// </summary>
        public static string JsonEncode(object json)
        {
            StringBuilder builder = new StringBuilder();
            // On failure the partly written builder is dropped, so one unsupported value anywhere,
            // such as a DateTime inside a list, makes the whole result null.
            return WriteValue(builder, json) ? builder.ToString() : null;
        }

        private static bool WriteValue(StringBuilder builder, object value)
        {
            if (value == null)
            {
                builder.Append("null");
            }
            else if (value is string)
            {
                WriteString(builder, (string)value);
            }
            else if (value is bool)
            {
                builder.Append((bool)value ? "true" : "false");
            }
            else if (value is IDictionary)
            {
                builder.Append('{');
                bool first = true;
                // Keys of any type are written as strings in the invariant culture, e.g. the int
                // key 42 becomes "42", so they come back from JsonDecode as strings.
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    if (!first) builder.Append(',');
                    first = false;
                    WriteString(builder, Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
                    builder.Append(':');
                    if (!WriteValue(builder, entry.Value)) return false;
                }
                builder.Append('}');
            }
            else if (value is IList)
            {
                builder.Append('[');
                bool first = true;
                foreach (object item in (IList)value)
                {
                    if (!first) builder.Append(',');
                    first = false;
                    if (!WriteValue(builder, item)) return false;
                }
                builder.Append(']');
            }
            else if (value is double || value is float)
            {
                double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                // NaN and the infinities have no JSON form, so they fail the whole encoding.
                if (double.IsNaN(d) || double.IsInfinity(d)) return false;
                // "R" keeps enough digits for the double to parse back to the same value.
                builder.Append(d.ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is int || value is long || value is short || value is sbyte || value is byte ||
                     value is uint || value is ulong || value is ushort || value is decimal)
            {
                // Integers and decimal are written in invariant form without group separators, and
                // are read back as double.
                builder.Append(((IFormattable)value).ToString(null, CultureInfo.InvariantCulture));
            }
            else
            {
                return false;
            }
            return true;
        }

        private static void WriteString(StringBuilder builder, string s)
        {
            builder.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\b': builder.Append("\\b"); break;
                    case '\f': builder.Append("\\f"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ' || c > '~')
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            builder.Append(c);
                        break;
                }
            }
            builder.Append('"');
        }

        /// <summary>
        ///  Recursive descent parser; throws FormatException on invalid input
        /// </summary>
        private class Parser
        {
            private readonly string text;
            /// <summary>
            /// Index of the next unread character, shared by every parse step; steps that look
            /// ahead skip whitespace first through Peek.
            /// </summary>
            private int pos;

            public Parser(string json)
            {
                if (json == null) throw new FormatException("No JSON text.");
                text = json;
            }

            public void End()
            {
                SkipWhite();
                // Without this check, "1 2" would decode as 1 and ignore the rest.
                if (pos != text.Length) throw new FormatException("Text after the JSON value.");
            }

            public object Value()
            {
                char c = Peek();
                if (c == '{') return ObjectValue();
                if (c == '[') return ArrayValue();
                if (c == '"') return StringValue();
                // Only the first character picks the number branch; double.Parse checks the rest.
                if (c == '-' || char.IsDigit(c)) return NumberValue();
                // Word matches a prefix, so "trueX" consumes "true" and the X is then rejected by
                // End or Separator.
                if (Word("true")) return true;
                if (Word("false")) return false;
                if (Word("null")) return null;
                throw new FormatException("Unexpected character at " + pos + ".");
            }

            private Hashtable ObjectValue()
            {
                Hashtable table = new Hashtable();
                // Skips the '{' that Value already peeked.
                pos++;
                if (Peek() == '}')
                {
                    pos++;
                    return table;
                }
                do
                {
                    if (Peek() != '"') throw new FormatException("Expected a name at " + pos + ".");
                    string name = StringValue();
                    Expect(':');
                    // A repeated name overwrites the earlier value.
                    table[name] = Value();
                } while (Separator('}'));
                return table;
            }

            private ArrayList ArrayValue()
            {
                ArrayList list = new ArrayList();
                pos++;
                if (Peek() == ']')
                {
                    pos++;
                    return list;
                }
                do
                {
                    list.Add(Value());
                } while (Separator(']'));
                return list;
            }

            private string StringValue()
            {
                StringBuilder builder = new StringBuilder();
                pos++;
                while (true)
                {
                    // The opening quote was stepped over above, and each read advances pos past
                    // the character it returns.
                    char c = text[pos++];
                    if (c == '"') return builder.ToString();
                    if (c != '\\')
                    {
                        builder.Append(c);
                        continue;
                    }
                    c = text[pos++];
                    switch (c)
                    {
                        case 'b': builder.Append('\b'); break;
                        case 'f': builder.Append('\f'); break;
                        case 'n': builder.Append('\n'); break;
                        case 'r': builder.Append('\r'); break;
                        case 't': builder.Append('\t'); break;
                        case 'u':
                            builder.Append((char)int.Parse(text.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                            pos += 4;
                            break;
                        // Any other escaped character is kept as it is, which covers \" and \\ and
                        // \/.
                        default: builder.Append(c); break;
                    }
                }
            }

            private double NumberValue()
            {
                int start = pos;
                while (pos < text.Length && "+-0123456789.eE".IndexOf(text[pos]) >= 0) pos++;
                // The scan takes any run of sign, digit, dot and exponent characters, e.g.
                // "-12.5e3" gives -12500. A run such as "1-2" is left for double.Parse to reject
                // with FormatException.
                return double.Parse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
            }

            private bool Word(string word)
            {
                // CompareOrdinal compares at most the characters left, so a word cut off by the
                // end of the text does not match.
                if (string.CompareOrdinal(text, pos, word, 0, word.Length) != 0) return false;
                pos += word.Length;
                return true;
            }

            // After a member: true for ',', false for the closing bracket
            private bool Separator(char close)
            {
                char c = Peek();
                // The character is consumed before it is checked, hence pos - 1 in the message.
                pos++;
                if (c == ',') return true;
                if (c == close) return false;
                throw new FormatException("Expected ',' or '" + close + "' at " + (pos - 1) + ".");
            }

            private void Expect(char c)
            {
                if (Peek() != c) throw new FormatException("Expected '" + c + "' at " + pos + ".");
                pos++;
            }

            private char Peek()
            {
                SkipWhite();
                // Readers that look ahead all come through here, so running out of text before a
                // value reports an unexpected end.
                if (pos >= text.Length) throw new FormatException("Unexpected end of JSON text.");
                return text[pos];
            }

            private void SkipWhite()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            }
        }
    }
}
