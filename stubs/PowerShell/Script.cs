// Stand-in for Windows PowerShell and the broker's cmdlets, for running the app under Mono.
// Runs the small part of the script language the app uses: one pipeline per script, commands
// with named and positional values, $variables, quoted strings, bare words, comma lists,
// { } blocks holding "value" or "value -eq/-match/-join value", and @{Name=..;Expression={..}}.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    /// <summary>
    /// Runs one pipeline per script and throws InvalidOperationException on syntax outside that
    /// subset. Tokenize splits the text, Run cuts the tokens at each | and passes every segment's
    /// name and ParseArguments result to RunCommand, whose output becomes the next command's input.
    /// Where-Object filters and calculated Select-Object properties evaluate their { } blocks
    /// through Evaluate, with $_ set to the current object. Any other command name goes to
    /// RunBrokerCommand.
    /// </summary>
    enum TokenKind { Word, Variable, Parameter, Block, Hashtable, Symbol } // Word: bare or quoted; Symbol: | , ; =

    class Token
    {
        public TokenKind Kind;
        public string Text;   // the word, variable or parameter name, block text, or symbol
        public string Member; // for $var.Member
        public bool Is(string symbol) => Kind == TokenKind.Symbol && Text == symbol;
    }

    class ScriptBlock { public string Text; }

    // The arguments of one command.
    class Arguments
    {
        public Dictionary<string, object> Named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public List<object> Positional = new List<object>();
        public object this[string name] => Named.TryGetValue(name, out object v) ? v : null;
        public object First => Positional.FirstOrDefault();

        // Throws, as PowerShell does, on a parameter the command does not have.
        public void Allow(string command, int positional, params string[] names)
        {
            string unknown = Named.Keys.FirstOrDefault(n => !names.Contains(n, StringComparer.OrdinalIgnoreCase));
            if (unknown != null || Positional.Count > positional)
                throw new InvalidOperationException($"{command}: no parameter accepts '{unknown ?? Positional[positional]}'.");
        }
    }

    partial class ScriptRunner
    {
        readonly Dictionary<string, object> variables;

        public ScriptRunner(Dictionary<string, object> variables) { this.variables = variables; }

        // Runs one pipeline: each command's output is the next one's input.
        public List<PSObject> Run(string script)
        {
            var output = new List<PSObject>();
            var segment = new List<Token>();
            foreach (Token t in Tokenize(script).Concat(new[] { new Token { Kind = TokenKind.Symbol, Text = "|" } }))
            {
                if (!t.Is("|")) { segment.Add(t); continue; }
                if (segment.Count == 0 || segment[0].Kind != TokenKind.Word)
                    throw new InvalidOperationException("Expected a command name in: " + script);
                output = RunCommand(segment[0].Text, ParseArguments(segment), output);
                segment.Clear();
            }
            return output;
        }

        List<PSObject> RunCommand(string name, Arguments args, List<PSObject> input)
        {
            switch (name.ToLowerInvariant())
            {
                case "add-pssnapin":
                case "asnp":
                    // PowerShell registers the snap-in's cmdlets, but here nothing is loaded and
                    // the output is empty.
                    return new List<PSObject>();
                case "where-object":
                case "?":
                    args.Allow(name, 1);
                    if (!(args.First is ScriptBlock filter))
                        throw new InvalidOperationException(name + " needs a { } block.");
                    return input.Where(o => IsTrue(Evaluate(filter, o))).ToList();
                case "select-object":
                case "select":
                    args.Allow(name, 1);
                    return input.Select(o => Select(o, args.First as object[] ?? new[] { args.First })).ToList();
                default:
                    return RunBrokerCommand(name, args);
            }
        }

        // A new object with every listed property, null where the input has none.
        PSObject Select(PSObject input, object[] properties)
        {
            var result = new PSObject();
            foreach (object item in properties)
            {
                string name = Text(item);
                object value;
                if (item is Dictionary<string, object> calculated) // @{Name='N';Expression={...}}
                {
                    if (!calculated.TryGetValue("Name", out object n) || !calculated.TryGetValue("Expression", out object e) || !(e is ScriptBlock expression))
                        throw new InvalidOperationException("A calculated property needs Name and Expression.");
                    name = Text(n);
                    value = Evaluate(expression, input);
                }
                else
                    value = input.Members[name]?.Value;
                if (result.Members[name] == null)
                    result.Members.Add(new PSMemberInfo(name, value));
            }
            return result;
        }

        // Evaluates "value" or "value -operator value" with $_ set to the current object.
        object Evaluate(ScriptBlock block, PSObject current)
        {
            var tokens = Tokenize(block.Text);
            int k = 0;
            object left = Value(Next(tokens, ref k), current);
            if (k == tokens.Count)
                return left;
            Token op = Next(tokens, ref k);
            object right = Value(Next(tokens, ref k), current);
            if (op.Kind != TokenKind.Parameter || k != tokens.Count)
                throw new InvalidOperationException("Unsupported expression: {" + block.Text + "}");
            switch (op.Text.ToLowerInvariant())
            {
                case "eq":
                    // Both sides are compared as text, ignoring case, whereas PowerShell converts
                    // the right side to the left side's type. So 10 -eq "10.0" is false here but
                    // true in PowerShell.
                    return left == null ? right == null : Compare(left, s => s.Equals(Text(right), StringComparison.OrdinalIgnoreCase));
                case "match": // an invalid pattern throws out of Invoke
                    // Unlike PowerShell, a match on a single value does not set $Matches.
                    return Compare(left, s => Regex.IsMatch(s, Text(right), RegexOptions.IgnoreCase));
                case "join":
                    return left is Array items ? string.Join(Text(right), items.Cast<object>().Select(Text)) : Text(left);
                default:
                    throw new InvalidOperationException("Unsupported operator: -" + op.Text);
            }
        }

        // With an array on the left, keeps the matching elements; otherwise true or false.
        static object Compare(object left, Func<string, bool> test) =>
            left is Array items ? items.Cast<object>().Where(x => test(Text(x))).ToArray() : (object)test(Text(left));

        /// <summary>
        /// Any non-null value other than a bool, string or array counts as true, so the number 0 is
        /// true here, while PowerShell treats it as false.
        /// </summary>
        static bool IsTrue(object value) =>
            value is bool b ? b : value is string s ? s.Length > 0
            : value is Array a ? (a.Length == 1 ? IsTrue(a.GetValue(0)) : a.Length > 0) : value != null;

        // Values as text: bools give "True"/"False", arrays are joined by spaces, null gives "".
        internal static string Text(object value) =>
            value is Array items ? string.Join(" ", items.Cast<object>().Select(Text)) : value?.ToString() ?? "";

        Arguments ParseArguments(List<Token> tokens)
        {
            var args = new Arguments();
            for (int k = 1; k < tokens.Count;) // tokens[0] is the command name
            {
                if (tokens[k].Kind != TokenKind.Parameter)
                    args.Positional.Add(ListValue(tokens, ref k));
                else
                {
                    string name = tokens[k++].Text;
                    bool isSwitch = k == tokens.Count || tokens[k].Kind == TokenKind.Parameter;
                    args.Named[name] = isSwitch ? true : ListValue(tokens, ref k);
                }
            }
            return args;
        }

        // One value, or several separated by commas as an object[].
        object ListValue(List<Token> tokens, ref int k)
        {
            var items = new List<object> { Value(Next(tokens, ref k), null) };
            while (k < tokens.Count && tokens[k].Is(","))
            {
                k++;
                items.Add(Value(Next(tokens, ref k), null));
            }
            return items.Count == 1 ? items[0] : items.ToArray();
        }

        object Value(Token token, PSObject current)
        {
            switch (token.Kind)
            {
                // Bare words stay strings, so 5 is the text "5" here and not the int that
                // PowerShell would parse.
                case TokenKind.Word: return token.Text;
                case TokenKind.Block: return new ScriptBlock { Text = token.Text };
                case TokenKind.Hashtable: return Hashtable(token.Text);
                case TokenKind.Variable:
                    object value = token.Text == "_" ? current
                        : token.Text.Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                        : token.Text.Equals("false", StringComparison.OrdinalIgnoreCase) ? false
                        : variables.TryGetValue(token.Text, out object v) ? v : null; // also $null
                    if (token.Member == null)
                        return value;
                    // Member access works only on a PSObject, so $s.Length on a string throws
                    // here, while PowerShell reads the .NET property.
                    if (value is PSObject obj)
                        return obj.Members[token.Member]?.Value;
                    throw new InvalidOperationException($"Unsupported member access: ${token.Text}.{token.Member}");
                default:
                    throw new InvalidOperationException("Unexpected: " + token.Text);
            }
        }

        // @{Key=value; Key=value}, keys in any case.
        Dictionary<string, object> Hashtable(string text)
        {
            var table = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var tokens = Tokenize(text);
            for (int k = 0; k < tokens.Count;)
            {
                Token key = Next(tokens, ref k);
                if (key.Kind != TokenKind.Word || !Next(tokens, ref k).Is("="))
                    throw new InvalidOperationException("Unsupported hashtable: @{" + text + "}");
                table[key.Text] = Value(Next(tokens, ref k), null);
                if (k < tokens.Count && !Next(tokens, ref k).Is(";"))
                    throw new InvalidOperationException("Unsupported hashtable: @{" + text + "}");
            }
            return table;
        }

        static Token Next(List<Token> tokens, ref int k) =>
            k < tokens.Count ? tokens[k++] : throw new InvalidOperationException("Unexpected end of script.");

        static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            for (int i = 0; i < s.Length;)
            {
                char c = s[i];
                var t = new Token { Kind = TokenKind.Word };
                if (char.IsWhiteSpace(c)) { i++; continue; }
                else if ("|,;=".IndexOf(c) >= 0) { t.Kind = TokenKind.Symbol; t.Text = c.ToString(); i++; }
                else if (c == '\'' || c == '"') t.Text = ReadQuoted(s, ref i);
                else if (c == '{') { t.Kind = TokenKind.Block; t.Text = ReadBlock(s, ref i); }
                else if (c == '@' && i + 1 < s.Length && s[i + 1] == '{') { i++; t.Kind = TokenKind.Hashtable; t.Text = ReadBlock(s, ref i); }
                else if (c == '$')
                {
                    i++;
                    t.Kind = TokenKind.Variable;
                    t.Text = ReadWhile(s, ref i, IsNameChar);
                    if (i < s.Length && s[i] == '.') { i++; t.Member = ReadWhile(s, ref i, IsNameChar); }
                    if (t.Text == "" || t.Member == "")
                        throw new InvalidOperationException("Unsupported variable in: " + s);
                }
                else if (c == '-' && i + 1 < s.Length && char.IsLetter(s[i + 1])) { i++; t.Kind = TokenKind.Parameter; t.Text = ReadWhile(s, ref i, IsNameChar); }
                else if (IsWordChar(c)) t.Text = ReadWhile(s, ref i, IsWordChar);
                else throw new InvalidOperationException($"Unsupported character '{c}' in: {s}");
                tokens.Add(t);
            }
            return tokens;
        }

        static bool IsNameChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        static bool IsWordChar(char c) => !char.IsWhiteSpace(c) && "|,;={}()'\"$@".IndexOf(c) < 0;

        static string ReadWhile(string s, ref int i, Func<char, bool> accept)
        {
            int start = i;
            while (i < s.Length && accept(s[i])) i++;
            return s.Substring(start, i - start);
        }

        // '..' or "..", taken literally; a doubled quote stands for one.
        static string ReadQuoted(string s, ref int i)
        {
            // Double-quoted text is literal too: there is no $variable expansion and there are no
            // backtick escapes, unlike PowerShell.
            char quote = s[i];
            string text = "";
            for (int start = ++i; ; start = ++i)
            {
                i = s.IndexOf(quote, i);
                if (i < 0) throw new InvalidOperationException("Missing closing quote in: " + s);
                text += s.Substring(start, i - start);
                if (i + 1 >= s.Length || s[i + 1] != quote) { i++; return text; }
                text += quote;
                i++;
            }
        }

        // The text between { and its matching }, skipping quoted strings.
        static string ReadBlock(string s, ref int i)
        {
            int start = ++i;
            for (int depth = 1; i < s.Length;)
            {
                char c = s[i];
                if (c == '\'' || c == '"') { ReadQuoted(s, ref i); continue; }
                i++;
                if (c == '{') depth++;
                else if (c == '}' && --depth == 0) return s.Substring(start, i - 1 - start);
            }
            throw new InvalidOperationException("Missing closing } in: " + s);
        }
    }
}
