// Stands in for SQL Server: a TDS server that hands each statement to PostgreSQL.
// This file runs a statement on PostgreSQL and writes its results as TDS tokens.
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

enum Kind { Int, BigInt, Bit, Float, Decimal, DateTime, Text }

partial class Session
{
    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    void Execute(string sql, IEnumerable<Param> ps, TdsWriter w)
    {
        // Each DONE is written late, so that only the last one goes out without DONE_MORE.
        (ushort Status, ushort Cmd, long Count)? pending = null;
        void Flush()
        {
            if (pending is var (s, c, n)) w.Done((ushort)(s | Tds.DoneMore), c, n);
            pending = null;
        }
        try
        {
            OpenPostgres();
            using var cmd = new NpgsqlCommand(sql, pg);
            foreach (var p in ps) // text goes as "unknown", so PostgreSQL infers its type from context
                cmd.Parameters.Add(p.Value is null or string
                    ? new NpgsqlParameter(p.Name, NpgsqlDbType.Unknown) { Value = p.Value ?? DBNull.Value }
                    : new NpgsqlParameter(p.Name, p.Value));
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount == 0) continue;
                var rows = new List<object?[]>();
                while (r.Read())
                {
                    var row = new object?[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
                Flush();
                WriteResultSet(w, r, rows);
                pending = (Tds.DoneCount, Tds.CmdSelect, rows.Count);
            } while (r.NextResult());
#pragma warning disable CS0618 // Statements is obsolete, but still gives the row count of each statement
            foreach (var st in r.Statements) // statements without a result set: their row counts
#pragma warning restore CS0618
            {
                if (st.StatementType is StatementType.Select or StatementType.Fetch or StatementType.Move) continue;
                Flush();
                pending = st.StatementType == StatementType.Other ? (0, 0, 0) : (Tds.DoneCount, (ushort)0, (long)st.Rows);
            }
        }
        catch (Exception e)
        {
            Flush();
            w.Error(e is PostgresException pe ? pe.MessageText : e.Message);
            pending = (Tds.DoneError, 0, 0);
        }
        var (status, command, count) = pending ?? (0, 0, 0);
        w.Done(status, command, count);
    }

    static void WriteResultSet(TdsWriter w, NpgsqlDataReader r, List<object?[]> rows)
    {
        int n = r.FieldCount;
        var kinds = new Kind[n];
        var scales = new byte[n];
        w.U8(0x81); // COLMETADATA
        w.U16(n);
        for (int i = 0; i < n; i++)
        {
            var type = r.GetFieldType(i);
            kinds[i] = type == typeof(DateOnly) ? Kind.DateTime : Type.GetTypeCode(type) switch
            {
                TypeCode.Int16 or TypeCode.Int32 => Kind.Int,
                TypeCode.Int64 => Kind.BigInt,
                TypeCode.Boolean => Kind.Bit,
                TypeCode.Single or TypeCode.Double => Kind.Float,
                TypeCode.Decimal => Kind.Decimal,
                TypeCode.DateTime => Kind.DateTime,
                _ => Kind.Text,
            };
            w.I32(0);  // user type
            // Every column is flagged nullable here, where SQL Server flags only the columns that
            // can hold NULL.
            w.U16(1);  // flags: nullable
            switch (kinds[i])
            {
                case Kind.Int: w.U8(0x26); w.U8(4); break;
                case Kind.BigInt: w.U8(0x26); w.U8(8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                case Kind.Float: w.U8(0x6D); w.U8(8); break;
                // The precision is always 38 and the scale comes from the values, so an empty or
                // all-integer result gives scale 0; SQL Server instead reports the column's
                // declared precision and scale.
                case Kind.Decimal: // decimal(38, s): s = the largest scale among the values
                    foreach (var row in rows) if (row[i] is decimal d) scales[i] = Math.Max(scales[i], d.Scale);
                    w.U8(0x6A); w.U8(17); w.U8(38); w.U8(scales[i]);
                    break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                // Every type not matched above, such as bytes, GUIDs or times, is sent as nvarchar
                // text (bytes as hex), unlike SQL Server, which sends varbinary, uniqueidentifier
                // and time columns in their own TDS types.
                default: w.U8(0xE7); w.U16(8000); w.Bytes(Tds.Collation); break; // nvarchar(4000)
            }
            w.BVarChar(r.GetName(i));
        }
        foreach (var row in rows)
        {
            w.U8(0xD1); // ROW
            for (int i = 0; i < n; i++) WriteValue(w, kinds[i], scales[i], row[i]);
        }
    }

    static void WriteValue(TdsWriter w, Kind kind, byte scale, object? v)
    {
        if (v == null)
        {
            if (kind == Kind.Text) w.U16(0xFFFF); else w.U8(0);
            return;
        }
        switch (kind)
        {
            case Kind.Int: w.U8(4); w.I32(Convert.ToInt32(v)); break;
            case Kind.BigInt: w.U8(8); w.I64((long)v); break;
            case Kind.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case Kind.Float: // a real is widened via its shortest text, so 1.1 stays 1.1
                double f = v is float s ? double.Parse(s.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) : (double)v;
                w.U8(8); w.I64(BitConverter.DoubleToInt64Bits(f));
                break;
            case Kind.Decimal: // adding a zero of scale s brings the value to scale s
                var bits = decimal.GetBits((decimal)v + new decimal(0, 0, 0, false, scale));
                w.U8(17); w.U8(bits[3] < 0 ? 0 : 1);
                w.I32(bits[0]); w.I32(bits[1]); w.I32(bits[2]); w.I32(0);
                break;
            case Kind.DateTime: // days since 1900-01-01, then 1/300 seconds since midnight
                var t = v is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                if (t.Kind == DateTimeKind.Utc) t = t.ToLocalTime();
                int days = (t.Date - Epoch1900).Days;
                long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.U8(8); w.I32(days); w.I32((int)ticks);
                break;
            default:
                string text = Text(v);
                if (text.Length > 32767) text = text[..32767]; // the length is a USHORT of bytes
                w.U16(text.Length * 2); w.Bytes(Encoding.Unicode.GetBytes(text));
                break;
        }
    }

    static string Text(object v) => v switch
    {
        string s => s,
        byte[] b => "0x" + Convert.ToHexString(b),
        TimeOnly t => t.ToString("HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture),
        Array a => "{" + string.Join(",", a.Cast<object?>().Select(x => x == null ? "NULL" : Text(x))) + "}",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString() ?? "",
    };
}
