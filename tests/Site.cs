/*
 * Builds a disposable working folder for one test and runs eisync.exe in it as a separate mono
 * process. The constructor copies the config files and the organisation file, points settings.xml
 * at a free port and starts the SQL server program there. StartLdap and StartLiveService do the
 * same for the other services, and every process started is kept so that Dispose can kill it
 * before the folder is deleted. Settings loads, edits and saves settings.xml on each call, so
 * changes must come before the Run they should affect. Query and Execute open a new connection to
 * the EISync database on each call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace AldeNia.Tests
{
    // One working folder with the shipped settings and data (from config/ and stubs/), the SQL Server stand-in on a free port, and
    // eisync.exe run in it as a user runs it.
    public class Site : IDisposable
    {
        /// <summary>
        /// Found by walking up from the test assembly's folder to the one holding eisync.csproj;
        /// config/, stubs/ and bin/ are resolved from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string Bin = Path.Combine(Root, "bin");
        /// <summary>
        /// A new GUID for each instance gives each Site its own folder.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "eisync-test-" + Guid.NewGuid().ToString("N"));
        public readonly int SqlPort = FreePort();
        /// <summary>
        /// Every process started by Start, kept for Dispose to kill.
        /// </summary>
        readonly List<Process> servers = new List<Process>();

        public Site()
        {
            Directory.CreateDirectory(Dir);
            foreach (string file in Directory.GetFiles(Path.Combine(Root, "config")))
                File.Copy(file, Path.Combine(Dir, Path.GetFileName(file)));
            // Each Site starts from the same organisation file, so recipients written in one test
            // are not seen by another.
            File.Copy(Path.Combine(Root, "stubs", "PowerShell", "exchange.xml"), Path.Combine(Dir, "exchange.xml"));
            Settings(xd => xd.InnerXml = xd.InnerXml.Replace("127.0.0.1,14330", "127.0.0.1," + SqlPort));
            // Start blocks until the port accepts connections, so the store is usable once the
            // constructor returns.
            Start(SqlPort, "mono", Path.Combine(Bin, "SqlServer.exe") + " " + SqlPort + " data EISync=schema.sql Staff=staff.sql");
        }

        // The LDAP stand-in (slapd) on a free port, named by the directory connection.
        public void StartLdap()
        {
            int port = FreePort();
            // Same text replacement as in the constructor: the default LDAP address in
            // settings.xml is rewritten to the chosen port.
            Settings(xd => xd.InnerXml = xd.InnerXml.Replace("LDAP://127.0.0.1:3890", "LDAP://127.0.0.1:" + port));
            Start(port, "bash", Path.Combine(Root, "stubs", "ldap", "slapd.sh") + " data/ldap " + port);
        }

        // The solnobex web-service stand-in on a free port, named by the LAEMWS connection.
        public void StartLiveService()
        {
            int port = FreePort();
            Settings(xd => xd.InnerXml = xd.InnerXml.Replace("http://127.0.0.1:8780/", "http://127.0.0.1:" + port + "/"));
            Start(port, "mono", Path.Combine(Bin, "LiveService.exe") + " " + port);
        }

        // The Exchange organisation that the stand-ins keep.
        public XElement Org
        {
            // Each get reloads exchange.xml, so it shows what the latest run wrote, but edits to
            // the returned tree stay in memory until it is assigned back.
            get { return XElement.Load(Path.Combine(Dir, "exchange.xml")); }
            set { value.Save(Path.Combine(Dir, "exchange.xml")); }
        }

        public XElement Recipient(string name)
        {
            // Null when no recipient has that name; SingleOrDefault throws if two have it.
            return Org.Elements("recipient").SingleOrDefault(r => (string)r.Attribute("name") == name);
        }

        // The ODBC source file, as the start command makes it.
        public void MakeOdbcSource()
        {
            // Runs parents.sql from the working folder through sqlite3 to produce data/parents.db;
            // the data folder is created before the process starts.
            var psi = new ProcessStartInfo("sh", "-c \"sqlite3 data/parents.db < parents.sql\"") { WorkingDirectory = Dir, UseShellExecute = false };
            Directory.CreateDirectory(Path.Combine(Dir, "data"));
            using (var p = Process.Start(psi)) p.WaitForExit();
        }

        static string FindRoot()
        {
            // The trailing slash is trimmed because GetDirectoryName of a path ending in "/"
            // returns that same folder rather than its parent.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "eisync.csproj"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose an unused loopback port; the listener stops at once so
            // that the caller's process can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Start(int port, string program, string args)
        {
            var p = Process.Start(new ProcessStartInfo(program, args) { WorkingDirectory = Dir, UseShellExecute = false });
            servers.Add(p);
            // Polls up to 100 times at 100 ms, about ten seconds, until a TCP connect succeeds.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The process is already in servers, so it remains listed for Dispose even when this
            // throws.
            throw new Exception("stand-in did not start: " + args);
        }

        public void Settings(Action<XmlDocument> change)
        {
            var xd = new XmlDocument();
            xd.Load(Path.Combine(Dir, "settings.xml"));
            change(xd);
            xd.Save(Path.Combine(Dir, "settings.xml"));
        }

        public XmlElement Job(XmlDocument xd, string name)
        {
            // Null when no job has that Name attribute.
            return (XmlElement)xd.SelectSingleNode("//jobs/job[@Name='" + name + "']");
        }

        // Keeps only the named jobs.
        public void Jobs(params string[] names)
        {
            Settings(xd =>
            {
                // Copied to a list first, because removing nodes while iterating the live
                // XmlNodeList would skip some of them; with no names given, every job is removed.
                foreach (XmlElement job in xd.SelectNodes("//jobs/job").Cast<XmlElement>().ToList())
                    if (!names.Contains(job.GetAttribute("Name"))) job.ParentNode.RemoveChild(job);
            });
        }

        public string Run(params string[] args)
        {
            var psi = new ProcessStartInfo("mono", Path.Combine(Bin, "eisync.exe") + " " + string.Join(" ", args))
            {
                WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                // Standard error is read asynchronously while standard output is read to the end,
                // so neither pipe can fill up and stall the child.
                var error = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit code fails the test with both outputs as the message; only
                // standard output is returned.
                Assert.True(p.ExitCode == 0, output + error.Result);
                return output;
            }
        }

        string Store
        {
            // Pooling is off, so closing a connection ends it rather than returning it to a pool.
            get { return "Data Source=127.0.0.1," + SqlPort + ";Initial Catalog=EISync;User ID=t;Password=t;Pooling=false"; }
        }

        public List<Dictionary<string, string>> Query(string sql)
        {
            var rows = new List<Dictionary<string, string>>();
            using (var conn = new SqlConnection(Store))
            {
                conn.Open();
                using (var reader = new SqlCommand(sql, conn).ExecuteReader())
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, i => reader.IsDBNull(i) ? null : reader.GetString(i)));
            }
            return rows;
        }

        public void Execute(string sql)
        {
            using (var conn = new SqlConnection(Store))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            foreach (Process p in servers)
            {
                // The InvalidOperationException catch covers a process that has already exited.
                try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { }
            }
            // Runs after the servers are killed, so that their files in the folder are no longer
            // in use.
            Directory.Delete(Dir, true);
        }
    }
}
