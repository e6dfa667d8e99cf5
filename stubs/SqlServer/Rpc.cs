// Stands in for SQL Server: a TDS server that hands each statement to PostgreSQL.
// This file reads RPC requests: sp_executesql (proc id 10) and stored procedures by name.
using System.Text;

record Param(string Name, object? Value);

partial class Session
{
    void Rpc(TdsReader r, TdsWriter w)
    {
        int nameLength = r.U16();
        string? proc = nameLength == 0xFFFF ? null : r.Utf16(nameLength);
        int procId = proc == null ? r.U16() : 0;
        r.U16(); // option flags
        var ps = new List<Param>();
        try
        {
            while (!r.AtEnd && r.Peek() < 0xFE) // 0xFF / 0xFE would start a further batched RPC: ignored
            {
                string name = r.Utf16(r.U8()).TrimStart('@');
                r.U8(); // status flags (output parameters are passed as input)
                ps.Add(new Param(name == "" ? "p" + ps.Count : name, ReadValue(r)));
            }
        }
        catch (Exception e)
        {
            w.Error(e.Message);
            w.Done(Tds.DoneError, 0, 0);
            return;
        }

        if (proc == null && procId == 10 && ps.Count > 0) // sp_executesql @stmt, @params, values...
            Execute(ps[0].Value as string ?? "", ps.Skip(2), w);
        else if (proc != null)
        {
            proc = proc.Replace("[", "").Replace("]", "");
            if (proc.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) proc = proc[4..];
            var args = ps.Select(p => $"{p.Name.ToLowerInvariant()} => @{p.Name}");
            Execute($"select * from {proc}({string.Join(", ", args)})", ps, w);
        }
        else
        {
            w.Error($"RPC procedure id {procId} is not supported by the SQL Server stand-in");
            w.Done(Tds.DoneError, 0, 0);
        }
    }

    /// <summary>Reads a parameter's TYPE_INFO and value; null for NULL.</summary>
    static object? ReadValue(TdsReader r)
    {
        byte type = r.U8();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: // INTN, BITN, FLTN, DATETIMEN, GUID
            {
                r.U8(); // max length
                int n = r.U8();
                if (n == 0) return null;
                var b = r.Take(n);
                return type switch
                {
                    0x26 => n switch
                    {
                        1 => (short)b[0],
                        2 => BitConverter.ToInt16(b),
                        4 => BitConverter.ToInt32(b),
                        _ => BitConverter.ToInt64(b),
                    },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x24 => new Guid(b),
                    _ => n == 4 // smalldatetime: days, minutes; datetime: days, 1/300 seconds
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b))
                            .AddMilliseconds((int)(BitConverter.ToUInt32(b, 4) / 0.3 + 0.5)),
                };
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN: sign byte, then the magnitude (little-endian)
            {
                r.U8(); r.U8(); // max length, precision
                byte scale = r.U8();
                int n = r.U8();
                if (n == 0) return null;
                bool negative = r.U8() == 0;
                var m = new byte[16];
                r.Take(n - 1).CopyTo(m, 0);
                return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negative, scale);
            }
            case 0x28: case 0x2A: // DATEN, DATETIME2N: time (10^-scale seconds), then 3-byte day number
            {
                int scale = type == 0x2A ? r.U8() : 0;
                int n = r.U8();
                if (n == 0) return null;
                var b = r.Take(n);
                long time = 0;
                for (int i = n - 4; i >= 0; i--) time = time * 256 + b[i];
                int days = b[n - 3] | b[n - 2] << 8 | b[n - 1] << 16;
                return new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
            }
            case 0xE7: case 0xA7: case 0xA5: case 0xAD: // NVARCHAR, VARCHAR, VARBINARY, BINARY
            {
                int max = r.U16();
                if (type is 0xE7 or 0xA7) r.Take(5); // collation
                byte[]? b;
                if (max == 0xFFFF) b = r.Plp(); // (max) types
                else { int n = r.U16(); b = n == 0xFFFF ? null : r.Take(n); }
                return Decode(type, b);
            }
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
            {
                r.I32();
                if (type != 0x22) r.Take(5);
                int n = r.I32();
                return Decode(type, n == -1 ? null : r.Take(n));
            }
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported by the SQL Server stand-in");
        }
    }

    static object? Decode(byte type, byte[]? b) => b == null ? null : type switch
    {
        0xE7 or 0x63 => Encoding.Unicode.GetString(b),
        0xA7 or 0x23 => Tds.Ansi.GetString(b),
        _ => b,
    };
}
