// Part of the SQL Server stand-in (see Program.cs): the in-memory SQLite database and the few
// translations from T-SQL that SQLite needs for the program's SQL and script.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

/// <summary>One column of a result: its name and the SQL Server type it is sent as.</summary>
record Column(string Name, ColumnType Type);

enum ColumnType { Int, BigInt, Float, DateTime, NVarChar }

/// <summary>What one statement gave back: a result set, or only a count of changed rows.</summary>
class StatementResult
{
    public List<Column> Columns;
    public List<object[]> Rows;
    public int RecordsAffected;
}

class Database
{
    readonly SqliteConnection connection = new("Data Source=:memory:");
    readonly object gate = new();

    public Database(string script)
    {
        connection.Open();
        connection.CreateFunction("month", (string value) => value == null ? (int?)null : ParseDate(value).Month);
        connection.CreateFunction("year", (string value) => value == null ? (int?)null : ParseDate(value).Year);
        // SQL Server's default collation: case does not count, nor do trailing spaces.
        connection.CreateCollation("CI", (x, y) => string.Compare(x.TrimEnd(), y.TrimEnd(), StringComparison.InvariantCultureIgnoreCase));
        using (var pragma = new SqliteCommand("PRAGMA foreign_keys = ON", connection))
            pragma.ExecuteNonQuery();
        foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            // A server has one database here: CREATE DATABASE and USE have nothing to do.
            string sql = Regex.Replace(batch, @"^\s*(CREATE\s+DATABASE|USE)\b[^;]*;", "", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bn?(var)?char\s*\(\s*(\d+|max)\s*\)", "$0 COLLATE CI", RegexOptions.IgnoreCase);
            if (sql.Trim().Length > 0)
                Execute(sql, new Dictionary<string, object>());
        }
    }

    /// <summary>T-SQL that SQLite lacks: IDENTITY keys and N'...' literals.</summary>
    static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"(?<![\w'])N'", "'");
    }

    public List<StatementResult> Execute(string sql, Dictionary<string, object> parameters)
    {
        lock (gate)
        {
            var results = new List<StatementResult>();
            using var command = new SqliteCommand(Translate(sql), connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, ToSqlite(value));
            using var transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            using (var reader = command.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0)
                        continue;
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    var columns = new List<Column>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        ColumnType type = TypeOf(reader.GetDataTypeName(i), rows, i);
                        columns.Add(new Column(reader.GetName(i), type));
                        foreach (object[] row in rows)
                            row[i] = FromSqlite(row[i], type);
                    }
                    results.Add(new StatementResult { Columns = columns, Rows = rows, RecordsAffected = rows.Count });
                } while (reader.NextResult());
                if (results.Count == 0)
                    results.Add(new StatementResult { RecordsAffected = Math.Max(reader.RecordsAffected, 0) });
            }
            transaction.Commit();
            return results;
        }
    }

    /// <summary>The declared type of a column; for an expression, the kind of its values.</summary>
    static ColumnType TypeOf(string declared, List<object[]> rows, int i)
    {
        // For a column without a declared type Microsoft.Data.Sqlite names a storage class instead.
        if (declared is "INTEGER" or "REAL" or "TEXT" or "BLOB")
            declared = "";
        string type = Regex.Replace(declared ?? "", @"\(.*", "").Trim().ToLowerInvariant();
        switch (type)
        {
            case "int": case "integer": case "smallint": case "tinyint": case "bit": return ColumnType.Int;
            case "bigint": return ColumnType.BigInt;
            case "float": case "real": case "decimal": case "numeric": case "money": return ColumnType.Float;
            case "date": case "datetime": case "datetime2": case "smalldatetime": return ColumnType.DateTime;
            case "": break;
            default: return ColumnType.NVarChar;
        }
        var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
        if (values.Count > 0 && values.All(v => v is long))
            return values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ColumnType.Int : ColumnType.BigInt;
        if (values.Count > 0 && values.All(v => v is long || v is double))
            return ColumnType.Float;
        return ColumnType.NVarChar;
    }

    static object FromSqlite(object value, ColumnType type)
    {
        if (value is DBNull)
            return value;
        return type switch
        {
            ColumnType.Int => Convert.ToInt32(value, CultureInfo.InvariantCulture),
            ColumnType.BigInt => Convert.ToInt64(value, CultureInfo.InvariantCulture),
            ColumnType.Float => Convert.ToDouble(value, CultureInfo.InvariantCulture),
            ColumnType.DateTime => ParseDate(Convert.ToString(value, CultureInfo.InvariantCulture)),
            _ => Convert.ToString(value, CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// Dates are stored as ISO text, so that they compare in SQLite as they do in SQL Server:
    /// a date at midnight as "yyyy-MM-dd", like the script's date literals, and one with a time
    /// after it, which sorts after the same day's midnight.
    /// </summary>
    static object ToSqlite(object value) => value switch
    {
        DateTime d when d.TimeOfDay == TimeSpan.Zero => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        bool b => b ? 1 : 0,
        null => DBNull.Value,
        _ => value,
    };

    static DateTime ParseDate(string value) =>
        DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
}
