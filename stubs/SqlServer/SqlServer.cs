// STAND-IN for Microsoft SQL Server, which cannot be had here. It listens on 127.0.0.1 at the port it is
// given and speaks enough TDS 7.4 for Mono's own SqlClient: PRELOGIN (no encryption), LOGIN7, SQL batches
// answered with COLMETADATA/ROW/DONE, and ERROR tokens that the client raises as SqlException. Each database
// (the connection string's Initial Catalog) is a SQLite file DATADIR/<catalog>.db; the T-SQL eisync sends
// is translated for SQLite. Every column comes back as nvarchar, NULL as NULL.
//
// usage: mono SqlServer.exe PORT DATADIR [CATALOG=SCRIPT.sql ...]
//   each CATALOG=SCRIPT.sql creates that database from the T-SQL script when its file is missing.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    [SqliteFunction(Name = "CHECKSUM", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class Checksum : SqliteFunction
    {
        // SQL Server's CHECKSUM over a list of values: a 32-bit hash that changes when any value changes
        public override object Invoke(object[] args)
        {
            uint hash = 2166136261;
            foreach (object arg in args)
            {
                // Each argument is hashed through its string form and character by character, so
                // the results differ from SQL Server's CHECKSUM, and strings differing only in
                // case give different hashes even where SQL Server's case-insensitive collations
                // would match them.
                string s = (arg == null || arg is DBNull) ? "\0" : Convert.ToString(arg) + "\u0001";
                foreach (char c in s) { hash ^= c; hash *= 16777619; }
            }
            return (long)(int)hash;
        }
    }

    public static class Server
    {
        static string dataDir;

        public static void Main(string[] args)
        {
            dataDir = args[1];
            Directory.CreateDirectory(dataDir);
            SqliteFunction.RegisterFunction(typeof(Checksum));
            foreach (string create in args.Skip(2))
            {
                string[] pair = create.Split(new[] { '=' }, 2);
                if (!File.Exists(DbFile(pair[0])))
                {
                    try
                    {
                        using (var conn = Open(pair[0], true))
                            Execute(conn, File.ReadAllText(pair[1]), out _);
                    }
                    catch
                    {
                        File.Delete(DbFile(pair[0]));
                        throw;
                    }
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static string DbFile(string catalog)
        {
            return Path.Combine(dataDir, catalog + ".db");
        }

        static SqliteConnection Open(string catalog, bool create)
        {
            if (!create && !File.Exists(DbFile(catalog)))
                throw new SqlError(4060, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
            var conn = new SqliteConnection("Data Source=" + DbFile(catalog) + ";Version=3;Default Timeout=30");
            conn.Open();
            return conn;
        }

        class SqlError : Exception
        {
            public readonly int Number;
            public SqlError(int number, string message) : base(message) { Number = number; }
        }

        // ---- T-SQL to SQLite ----

        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"IF\s+EXISTS\s*\(\s*SELECT\s+TABLE_NAME\s+FROM\s+INFORMATION_SCHEMA\.TABLES\s+WHERE\s+TABLE_NAME\s*=\s*'[^']*'\s*\)\s*DROP\s+TABLE\s+", "DROP TABLE IF EXISTS ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"INFORMATION_SCHEMA\.COLUMNS", "(SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"INFORMATION_SCHEMA\.TABLES", "(SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\)\s*ON\s+\[PRIMARY\]", ")", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^\s*GO\s*$", ";", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // T-SQL needs no ';' between statements: a statement starting on a new line ends the one before
            sql = Regex.Replace(sql, @"\n(\s*)(?=(INSERT|CREATE|UPDATE|DELETE|DROP|SELECT|ALTER)\b)", "\n;$1", RegexOptions.IgnoreCase);
            return sql;
        }

        class Result
        {
            public List<string> Columns = new List<string>();
            public List<string[]> Rows = new List<string[]>();
        }

        static List<Result> Execute(SqliteConnection conn, string sql, out int recordsAffected)
        {
            var results = new List<Result>();
            using (var cmd = new SqliteCommand(Translate(sql), conn))
            using (var reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    var result = new Result();
                    for (int i = 0; i < reader.FieldCount; i++) result.Columns.Add(reader.GetName(i));
                    while (reader.Read())
                    {
                        var row = new string[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
                        result.Rows.Add(row);
                    }
                    results.Add(result);
                } while (reader.NextResult());
                recordsAffected = reader.RecordsAffected;
            }
            return results;
        }

        // ---- TDS ----

        static void Serve(TcpClient client)
        {
            SqliteConnection conn = null;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte type;
                    byte[] msg;
                    while ((msg = ReadMessage(stream, out type)) != null)
                    {
                        var tokens = new MemoryStream();
                        switch (type)
                        {
                            case 0x12: // PRELOGIN
                                // The PRELOGIN reply is fixed whatever the client offers, and
                                // encryption is always declined, whereas SQL Server negotiates
                                // encryption with the client.
                                Send(stream, 0x04, new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2 });
                                continue;
                            case 0x10: // LOGIN7
                                string database = LoginString(msg, 68);
                                // A login with no database lands in master here, whereas SQL
                                // Server uses the login's default database.
                                if (database == "") database = "master";
                                try
                                {
                                    conn = Open(database, database == "master");
                                    EnvChange(tokens, 1, database, "master");
                                    // The packet size is always reported as 4096 and Send always
                                    // splits at 4096, ignoring the size the client asks for, which
                                    // SQL Server would honour.
                                    EnvChange(tokens, 4, "4096", "4096");
                                    var collation = new MemoryStream();
                                    Write(collation, 7, 5);
                                    Write(collation, Collation);
                                    Write(collation, 0);
                                    Token(tokens, 0xE3, collation);
                                    LoginAck(tokens);
                                    Done(tokens, 0, 0);
                                }
                                catch (SqlError e)
                                {
                                    Error(tokens, e.Number, e.Message);
                                    Done(tokens, 0x02, 0);
                                }
                                break;
                            case 0x01: // SQL batch: ALL_HEADERS, then the text
                                int headers = BitConverter.ToInt32(msg, 0);
                                Batch(conn, Encoding.Unicode.GetString(msg, headers, msg.Length - headers), tokens);
                                break;
                            case 0x06: // attention
                                // Attention is only acknowledged with a DONE. Because each batch
                                // runs to completion before the next message is read, nothing is
                                // ever cancelled.
                                Done(tokens, 0x20, 0);
                                break;
                            default:
                                // RPC and every other message type are refused here, so
                                // parameterized commands and stored procedure calls fail, unlike
                                // on SQL Server.
                                Error(tokens, 50000, "The SQL Server stand-in does not take TDS message type " + type + ".");
                                Done(tokens, 0x02, 0);
                                break;
                        }
                        Send(stream, 0x04, tokens.ToArray());
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                if (conn != null) conn.Dispose();
            }
        }

        static void Batch(SqliteConnection conn, string sql, MemoryStream tokens)
        {
            try
            {
                if (Regex.IsMatch(sql, @"^\s*CREATE\s+DATABASE\s", RegexOptions.IgnoreCase))
                {
                    // Only the database name is used and an empty SQLite file is created. The rest
                    // of the CREATE DATABASE statement and any further statements in the batch are
                    // ignored.
                    Open(Regex.Match(sql, @"DATABASE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase).Groups[1].Value, true).Dispose();
                    Done(tokens, 0, 0);
                    return;
                }
                int recordsAffected;
                foreach (Result result in Execute(conn, sql, out recordsAffected))
                {
                    ColMetadata(tokens, result.Columns);
                    foreach (string[] row in result.Rows) Row(tokens, row);
                    Done(tokens, 0x10 | 0x01, result.Rows.Count);
                }
                Done(tokens, 0x10, Math.Max(recordsAffected, 0));
            }
            catch (Exception e)
            {
                // Any failure other than SqlError is reported as error 50000, and every error has
                // class 16 and state 1, whereas SQL Server sends a specific number for each error.
                Error(tokens, e is SqlError ? ((SqlError)e).Number : 50000, e.Message);
                Done(tokens, 0x02, 0);
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                message.Write(ReadExactly(stream, length - 8), 0, length - 8);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }

        static void Send(Stream stream, byte type, byte[] payload)
        {
            const int max = 4096 - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(max, payload.Length - offset);
                bool last = offset + size >= payload.Length;
                int length = size + 8;
                stream.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(payload, offset, size);
                offset += size;
            } while (offset < payload.Length);
            stream.Flush();
        }

        static string LoginString(byte[] login, int at)
        {
            int offset = BitConverter.ToUInt16(login, at), chars = BitConverter.ToUInt16(login, at + 2);
            return Encoding.Unicode.GetString(login, offset, chars * 2);
        }

        static void BVarChar(MemoryStream s, string value)
        {
            s.WriteByte((byte)value.Length);
            byte[] b = Encoding.Unicode.GetBytes(value);
            s.Write(b, 0, b.Length);
        }

        static void Write(MemoryStream s, params byte[] bytes) { s.Write(bytes, 0, bytes.Length); }

        static void UShort(MemoryStream s, int value) { Write(s, (byte)value, (byte)(value >> 8)); }

        static void Token(MemoryStream s, byte token, MemoryStream body)
        {
            s.WriteByte(token);
            UShort(s, (int)body.Length);
            body.WriteTo(s);
        }

        static void EnvChange(MemoryStream s, byte type, string newValue, string oldValue)
        {
            var body = new MemoryStream();
            body.WriteByte(type);
            BVarChar(body, newValue);
            BVarChar(body, oldValue);
            Token(s, 0xE3, body);
        }

        static void LoginAck(MemoryStream s)
        {
            var body = new MemoryStream();
            Write(body, 1, 0x74, 0x00, 0x00, 0x04);
            BVarChar(body, "Microsoft SQL Server");
            Write(body, 11, 0, 0, 0);
            Token(s, 0xAD, body);
        }

        static void Error(MemoryStream s, int number, string message)
        {
            var body = new MemoryStream();
            Write(body, BitConverter.GetBytes(number));
            Write(body, 1, 16);
            UShort(body, message.Length);
            Write(body, Encoding.Unicode.GetBytes(message));
            BVarChar(body, "127.0.0.1");
            BVarChar(body, "");
            Write(body, 1, 0, 0, 0);
            Token(s, 0xAA, body);
        }

        static void Done(MemoryStream s, int status, long rows)
        {
            s.WriteByte(0xFD);
            UShort(s, status);
            UShort(s, 0xC1);
            Write(s, BitConverter.GetBytes(rows));
        }

        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void ColMetadata(MemoryStream s, List<string> columns)
        {
            s.WriteByte(0x81);
            UShort(s, columns.Count);
            foreach (string column in columns)
            {
                Write(s, 0, 0, 0, 0); // user type
                UShort(s, 0x0001 | 0x0008); // nullable, updateable unknown
                // Every column is announced as a nullable NVARCHAR(4000), whatever its SQLite
                // type, so clients receive strings where SQL Server would send typed values.
                s.WriteByte(0xE7); // NVARCHAR(4000)
                UShort(s, 8000);
                Write(s, Collation);
                BVarChar(s, column);
            }
        }

        static void Row(MemoryStream s, string[] values)
        {
            s.WriteByte(0xD1);
            foreach (string value in values)
            {
                if (value == null) { UShort(s, 0xFFFF); continue; }
                // Values longer than 4000 characters are silently cut to 4000, whereas SQL Server
                // would return them whole in an nvarchar(max) column.
                byte[] b = Encoding.Unicode.GetBytes(value.Length > 4000 ? value.Substring(0, 4000) : value);
                UShort(s, b.Length);
                Write(s, b);
            }
        }
    }
}
