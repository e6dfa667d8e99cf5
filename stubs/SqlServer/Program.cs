// Stands in for SQL Server: a TDS server that hands each statement to PostgreSQL.
// Listens on 127.0.0.1:$SQLSERVER_PORT (default 14330); each client connection gets its own
// task and its own PostgreSQL connection ($PG_CONNECTION). No TLS, transactions or cursors.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

static class Program
{
    static async Task Main()
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "14330");
        string pg = Environment.GetEnvironmentVariable("PG_CONNECTION")
            ?? "Host=127.0.0.1;Port=54329;Username=postgres;Database=coe";
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Tds.Ansi = Encoding.GetEncoding(1252);

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new Session(client, pg).Run());
        }
    }
}

/// <summary>One client connection: reads TDS messages and answers each in turn.</summary>
partial class Session(TcpClient client, string pgConnection)
{
    NpgsqlConnection? pg;
    int packetSize = 4096;

    public void Run()
    {
        var net = client.GetStream();
        try
        {
            while (Tds.ReadMessage(net) is { } m)
            {
                var w = new TdsWriter();
                switch (m.Type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: Login(m.Data, w); break;
                    case 0x01: // SQL batch: ALL_HEADERS (first DWORD = its length), then UTF-16 text
                        var r = new TdsReader(m.Data, BitConverter.ToInt32(m.Data));
                        Execute(r.Utf16((m.Data.Length - r.Pos) / 2), [], w);
                        break;
                    case 0x03: Rpc(new TdsReader(m.Data, BitConverter.ToInt32(m.Data)), w); break;
                    case 0x06: w.Done(Tds.DoneAttn, 0, 0); break; // attention
                    default:
                        w.Error($"TDS message type 0x{m.Type:X2} is not supported");
                        w.Done(Tds.DoneError, 0, 0);
                        break;
                }
                w.Send(net, packetSize);
            }
        }
        catch (Exception e) when (e is IOException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine($"connection dropped: {e}"); }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    void OpenPostgres()
    {
        if (pg?.State == System.Data.ConnectionState.Open) return;
        pg?.Dispose();
        pg = new NpgsqlConnection(pgConnection);
        pg.Open();
    }

    static void PreLogin(TdsWriter w) => w.Bytes([
        // option token, offset and length (big-endian), ..., terminator
        0x00, 0, 21, 0, 6,   // VERSION
        0x01, 0, 27, 0, 1,   // ENCRYPTION
        0x02, 0, 28, 0, 1,   // INSTOPT
        0x04, 0, 29, 0, 1,   // MARS
        0xFF,
        13, 0, 0x0F, 0xA0, 0, 0, // version 13.0.4000
        0x02,                // ENCRYPT_NOT_SUP: the login arrives in the clear
        0x00,                // instance name matches
        0x00]);              // no MARS

    void Login(byte[] d, TdsWriter w)
    {
        int size = BitConverter.ToInt32(d, 8);
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        // Offset/length pairs of the variable part start at 36; the database is the 9th.
        string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        try { OpenPostgres(); }
        catch (Exception e)
        {
            w.Error("Login failed: cannot connect to PostgreSQL: " + e.Message);
            w.Done(Tds.DoneError, 0, 0);
            return;
        }
        w.EnvChange(1, db == "" ? "master" : db, "master");
        w.Token(0xE3, () => { w.U8(7); w.U8(5); w.Bytes(Tds.Collation); w.U8(0); });
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Token(0xAD, () => // LOGINACK
        {
            w.U8(1);                      // SQL_TSQL
            w.Bytes([0x74, 0, 0, 4]);     // TDS 7.4
            w.BVarChar("Microsoft SQL Server");
            w.Bytes([13, 0, 0x0F, 0xA0]);
        });
        w.Done(0, 0, 0);
    }
}
