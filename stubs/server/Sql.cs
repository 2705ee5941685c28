// Stand-in for SpacetimeDB's subscription SQL: just what SpacetimeClient sends,
//   SELECT * FROM table [WHERE a op b AND c op d ...]
// where each side is a column (bare or "double-quoted"), a number (possibly negative), a
// 'string' literal or true/false, and op is one of = != <> < <= > >=. Numbers (and bools as
// 1/0) compare numerically, strings ordinally; a number against a string is never true.
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SpacetimeStandIn;

internal sealed class Query
{
    private sealed record Operand(FieldInfo Column, object Literal);
    private sealed record Condition(Operand Left, string Op, Operand Right);

    private static readonly Regex TokenPattern = new(
        @"\G\s*(?:(?<str>'(?:[^']|'')*')|(?<col>""(?:[^""]|"""")*"")|(?<num>-?\d+(?:\.\d+)?)|(?<op><=|>=|<>|!=|=|<|>)|(?<word>[A-Za-z_][A-Za-z0-9_]*)|(?<sym>[*;]))");

    public readonly Table Table;
    private readonly List<Condition> conditions = new();
    private readonly List<(string Kind, string Text)> tokens = new();
    private int next;

    /// <summary>Parses the query; an unknown table or column or a syntax error throws FormatException.</summary>
    public Query(string sql, Database db)
    {
        int at = 0;
        for (Match m; (m = TokenPattern.Match(sql, at)).Success && m.Length > 0; at += m.Length)
        {
            Group group = m.Groups.Cast<Group>().Skip(1).First(g => g.Success);
            tokens.Add((group.Name, group.Value));
        }
        if (sql.Substring(at).Trim() != "")
            throw new FormatException($"cannot parse query near '{sql.Substring(at)}': {sql}");

        Expect("SELECT");
        Expect("*");
        Expect("FROM");
        string tableName = Name(Take());
        if (!db.Tables.TryGetValue(tableName, out Table))
            throw new FormatException($"unknown table '{tableName}': {sql}");
        if (Peek("WHERE"))
        {
            do
            {
                next++;
                var left = ReadOperand(sql);
                var (kind, op) = Take();
                if (kind != "op")
                    throw new FormatException($"expected a comparison, got '{op}': {sql}");
                conditions.Add(new Condition(left, op, ReadOperand(sql)));
            } while (Peek("AND"));
        }
        if (Peek(";"))
            next++;
        if (next != tokens.Count)
            throw new FormatException($"unexpected '{tokens[next].Text}': {sql}");
    }

    private (string Kind, string Text) Take() =>
        next < tokens.Count ? tokens[next++] : throw new FormatException("query ends too early");

    private bool Peek(string word) => next < tokens.Count && tokens[next].Text.Equals(word, StringComparison.OrdinalIgnoreCase);

    private void Expect(string word)
    {
        if (!Peek(word))
            throw new FormatException($"expected {word}");
        next++;
    }

    private static string Name((string Kind, string Text) token) => token.Kind switch
    {
        "word" => token.Text,
        "col" => token.Text[1..^1].Replace("\"\"", "\""),
        _ => throw new FormatException($"expected a name, got '{token.Text}'")
    };

    private Operand ReadOperand(string sql)
    {
        var token = Take();
        switch (token.Kind)
        {
            case "num":
                return new Operand(null, double.Parse(token.Text, CultureInfo.InvariantCulture));
            case "str":
                return new Operand(null, token.Text[1..^1].Replace("''", "'"));
            case "word" when token.Text.Equals("true", StringComparison.OrdinalIgnoreCase):
                return new Operand(null, 1.0);
            case "word" when token.Text.Equals("false", StringComparison.OrdinalIgnoreCase):
                return new Operand(null, 0.0);
        }
        string column = Name(token);
        if (!Table.Columns.TryGetValue(column, out var field))
            throw new FormatException($"unknown column '{column}' in table '{Table.Name}': {sql}");
        return new Operand(field, null);
    }

    public bool Matches(object row) => conditions.All(c => Compare(Value(c.Left, row), c.Op, Value(c.Right, row)));

    private static object Value(Operand operand, object row)
    {
        if (operand.Column == null)
            return operand.Literal;
        object value = operand.Column.GetValue(row);
        return value switch
        {
            string s => s,
            bool b => b ? 1.0 : 0.0,
            _ => Convert.ToDouble(value, CultureInfo.InvariantCulture)
        };
    }

    private static bool Compare(object left, string op, object right)
    {
        int order;
        if (left is double a && right is double b)
            order = a.CompareTo(b);
        else if (left is string s && right is string t)
            order = string.CompareOrdinal(s, t);
        else
            return false;
        return op switch
        {
            "=" => order == 0,
            "!=" or "<>" => order != 0,
            "<" => order < 0,
            "<=" => order <= 0,
            ">" => order > 0,
            _ => order >= 0
        };
    }
}
