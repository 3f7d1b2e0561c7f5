// Stand-in for DevExpress (DevExpress.XtraGrid.Filter), written from this project's callers: turns the criteria
// text given to ActiveFilterString ([Numer] >= 1 And [Data] <= #2026-12-14#, 'text', Contains(...), Between(...))
// into DataView.RowFilter syntax, which the grid evaluates over a table of its rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraGrid.Filter
{
    internal static class FilterCriteria
    {
        private enum Kind { Name, Text, Date, Number, Word, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Value;
            public Token(Kind kind, string value) { Kind = kind; Value = value; }
        }

        private static readonly string[] keywords = { "and", "or", "not", "is", "null", "in", "like", "true", "false" };

        /// <summary>
        /// DevExpress parses criteria into CriteriaOperator objects and evaluates them itself; here
        /// the text is rewritten for DataView.RowFilter instead, so a function that RowFilter does
        /// not know passes through uppercased and makes setting RowFilter throw.
        /// </summary>
        public static string ToRowFilter(string criteria)
        {
            List<Token> tokens = Tokenize(criteria);
            int pos = 0;
            string result = Translate(tokens, ref pos, tokens.Count);
            return result;
        }

        private static List<Token> Tokenize(string s)
        {
            List<Token> list = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    if (end < 0) throw new FormatException("Missing ] in filter: " + s);
                    list.Add(new Token(Kind.Name, s.Substring(i + 1, end - i - 1)));
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new FormatException("Missing ' in filter: " + s);
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Token(Kind.Text, sb.ToString()));
                }
                else if (c == '#')
                {
                    int end = s.IndexOf('#', i + 1);
                    if (end < 0) throw new FormatException("Missing # in filter: " + s);
                    list.Add(new Token(Kind.Date, s.Substring(i + 1, end - i - 1)));
                    i = end + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    int start = i;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    list.Add(new Token(Kind.Number, s.Substring(start, i - start)));
                    // Type suffixes such as 1.5m or 10L are dropped.
                    while (i < s.Length && char.IsLetter(s[i])) i++;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                    list.Add(new Token(Kind.Word, s.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "==" || two == "&&" || two == "||")
                    {
                        list.Add(new Token(Kind.Symbol, two));
                        i += 2;
                    }
                    else if ("()<>=,+-*/%!".IndexOf(c) >= 0)
                    {
                        list.Add(new Token(Kind.Symbol, c.ToString()));
                        i++;
                    }
                    else
                        throw new FormatException("Unexpected '" + c + "' in filter: " + s);
                }
            }
            return list;
        }

        /// <summary>Translates tokens[pos..end); pos ends at end.</summary>
        private static string Translate(List<Token> t, ref int pos, int end)
        {
            List<string> output = new List<string>();
            while (pos < end)
            {
                Token token = t[pos++];
                switch (token.Kind)
                {
                    case Kind.Name:
                        output.Add(Name(token.Value));
                        break;
                    case Kind.Text:
                        output.Add(Quote(token.Value));
                        break;
                    case Kind.Date:
                        DateTime date = DateTime.Parse(token.Value, CultureInfo.InvariantCulture);
                        output.Add("#" + date.ToString("MM/dd/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#");
                        break;
                    case Kind.Number:
                        output.Add(token.Value);
                        break;
                    case Kind.Symbol:
                        output.Add(token.Value == "==" ? "=" : token.Value == "!=" ? "<>" : token.Value == "&&" ? "AND"
                            : token.Value == "||" ? "OR" : token.Value == "!" ? "NOT" : token.Value);
                        break;
                    case Kind.Word:
                        string word = token.Value.ToLowerInvariant();
                        if (keywords.Contains(word))
                            output.Add(word.ToUpperInvariant());
                        else if (pos < end && t[pos].Kind == Kind.Symbol && t[pos].Value == "(")
                            output.Add(Function(word, token.Value, Arguments(t, ref pos, end), output));
                        else
                            output.Add(Name(token.Value));
                        break;
                }
            }
            return string.Join(" ", output);
        }

        /// <summary>Reads "( a, b )" at pos and returns each argument's tokens.</summary>
        private static List<List<Token>> Arguments(List<Token> t, ref int pos, int end)
        {
            List<List<Token>> args = new List<List<Token>>();
            List<Token> current = new List<Token>();
            int depth = 0;
            pos++;
            while (pos < end)
            {
                Token token = t[pos++];
                if (token.Kind == Kind.Symbol && token.Value == "(") depth++;
                if (token.Kind == Kind.Symbol && token.Value == ")" && depth-- == 0)
                {
                    if (current.Count > 0) args.Add(current);
                    return args;
                }
                if (token.Kind == Kind.Symbol && token.Value == "," && depth == 0)
                {
                    args.Add(current);
                    current = new List<Token>();
                }
                else
                    current.Add(token);
            }
            throw new FormatException("Missing ) in filter.");
        }

        private static string Function(string word, string name, List<List<Token>> args, List<string> output)
        {
            List<string> a = args.Select(x => { int p = 0; return Translate(x, ref p, x.Count); }).ToList();
            switch (word)
            {
                case "contains":
                case "startswith":
                case "endswith":
                    // DevExpress accepts any operand as the second argument, as in Contains([A],
                    // [B]); this stub takes only a single text literal there and throws
                    // FormatException otherwise.
                    if (args.Count != 2 || args[1].Count != 1 || args[1][0].Kind != Kind.Text)
                        throw new FormatException(name + " needs a field and a text.");
                    string pattern = Like(args[1][0].Value);
                    pattern = (word == "startswith" ? "" : "%") + pattern + (word == "endswith" ? "" : "%");
                    return "(" + a[0] + " LIKE " + Quote(pattern) + ")";
                case "isnullorempty":
                    return "(" + a[0] + " IS NULL OR " + a[0] + " = '')";
                case "between":
                    // [Field] Between(a, b): the field is the operand written just before.
                    string field = output[output.Count - 1];
                    // DevExpress applies Between to the whole operand before it, but here only the
                    // last output item is taken: [A] + 1 Between(2, 5) becomes [A] + (1 >= 2 AND 1
                    // <= 5).
                    output.RemoveAt(output.Count - 1);
                    return "(" + field + " >= " + a[0] + " AND " + field + " <= " + a[1] + ")";
                default:
                    return name.ToUpperInvariant() + "(" + string.Join(", ", a) + ")";
            }
        }

        private static string Name(string name)
        {
            return "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
        }

        private static string Quote(string text)
        {
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>Escapes the RowFilter LIKE wildcards in a literal text.</summary>
        private static string Like(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
                sb.Append(c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString());
            return sb.ToString();
        }
    }
}
