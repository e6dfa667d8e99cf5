// Stands in for SQL Server: a TDS server that hands each statement to PostgreSQL.
// This file holds the TDS wire format: reading client messages, writing response tokens.
using System.Buffers.Binary;
using System.Text;

static class Tds
{
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, sort id 52 (code page 1252).
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static Encoding Ansi = Encoding.Latin1; // replaced by code page 1252 at startup

    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const ushort CmdSelect = 0xC1;

    /// <summary>Reads one message (packets up to the one flagged EOM); null at end of stream.</summary>
    public static (byte Type, byte[] Data)? ReadMessage(Stream s)
    {
        var body = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            if (s.ReadAtLeast(h, 8, throwOnEndOfStream: false) < 8) return null;
            var chunk = new byte[BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2)) - 8];
            s.ReadExactly(chunk);
            body.Write(chunk);
            // Status 0x01 = end of message; 0x08/0x10 (reset connection) are ignored.
            if ((h[1] & 0x01) != 0) return (h[0], body.ToArray());
        }
    }
}

/// <summary>A cursor over a client message.</summary>
class TdsReader(byte[] d, int pos = 0)
{
    public byte[] Data => d;
    public int Pos = pos;
    public bool AtEnd => Pos >= d.Length;
    public byte Peek() => d[Pos];
    public byte U8() => d[Pos++];
    public int U16() { Pos += 2; return BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos - 2)); }
    public int I32() { Pos += 4; return BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos - 4)); }
    public ulong U64() { Pos += 8; return BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos - 8)); }
    public byte[] Take(int n) { Pos += n; return d[(Pos - n)..Pos]; }
    public string Utf16(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    /// <summary>A PLP value (varchar(max) etc.): total length, then chunks up to a zero-length one.</summary>
    public byte[]? Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Take(n));
        return ms.ToArray();
    }
}

/// <summary>Builds a response in memory, then sends it split into packets.</summary>
class TdsWriter
{
    readonly MemoryStream ms = new();

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
    public void Bytes(byte[] b) => ms.Write(b);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token whose body is preceded by a USHORT length.</summary>
    public void Token(byte token, Action body)
    {
        U8(token);
        long at = ms.Position;
        U16(0);
        body();
        long end = ms.Position;
        ms.Position = at;
        U16((int)(end - at - 2));
        ms.Position = end;
    }

    public void EnvChange(int type, string newValue, string oldValue) =>
        Token(0xE3, () => { U8(type); BVarChar(newValue); BVarChar(oldValue); });

    public void Done(ushort status, ushort cmd, long count)
    {
        U8(0xFD); U16(status); U16(cmd); I64(count);
    }

    public void Error(string message) => Token(0xAA, () =>
    {
        I32(50000); U8(1); U8(16); // number, state, class
        UsVarChar(message.Length > 4000 ? message[..4000] : message);
        BVarChar("SqlServerStandIn"); BVarChar(""); I32(1); // server, proc, line
    });

    public void Send(Stream s, int packetSize)
    {
        var data = ms.ToArray();
        int max = packetSize - 8, id = 1, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 0x04; // tabular result
            p[1] = (byte)(off + n == data.Length ? 1 : 0); // EOM on the last packet
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[5] = 0x33; // SPID
            p[6] = (byte)id++;
            data.AsSpan(off, n).CopyTo(p.AsSpan(8));
            s.Write(p);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}
