// STAND-IN for System.Management.Automation (Windows PowerShell) and the remote PowerShell session to
// Exchange Online that PowerShellClass opens. Neither runs here: this assembly carries only the types and
// members that eisync calls, and plays the Exchange session itself. It understands the session set-up lines,
// get-pssession, get-accepteddomain | select Name (or -ExpandProperty Name), new-mailbox, new-mailcontact,
// set-mailbox, set-user, set-mailcontact and add-distributiongroupmember, on the organisation kept in an XML file (EXCHANGE_ORG,
// else exchange.xml in the working directory): its administrator, accepted domains, groups and recipients.
// Errors go to Streams.Error in Exchange's words ("... already ...", "... couldn't be found ...").
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation.Runspaces;
using System.Text;
using System.Xml.Linq;

namespace System.Management.Automation
{
    public class PSObject
    {
        // stand-in shape: the object's properties by name, and the plain value it wraps, if any
        public IDictionary<string, object> Properties { get; private set; }
        public object BaseObject { get; private set; }

        public PSObject(IDictionary<string, object> properties) { Properties = properties; }

        public PSObject(object value) : this(new Dictionary<string, object> { { "Value", value } }) { BaseObject = value; }

        // as in PowerShell: a wrapped value's own text, else the selected properties as @{Name=value; ...}
        public override string ToString()
        {
            if (BaseObject != null) return Convert.ToString(BaseObject);
            return "@{" + string.Join("; ", Properties.Select(p => p.Key + "=" + Convert.ToString(p.Value))) + "}";
        }
    }

    public class PSSession
    {
        public string Name { get; set; }
    }

    public class ErrorRecord
    {
        public Exception Exception { get; private set; }

        public ErrorRecord(Exception exception) { Exception = exception; }
    }

    public class PSDataStreams
    {
        public List<ErrorRecord> Error { get; private set; }

        public PSDataStreams() { Error = new List<ErrorRecord>(); }
    }

    public class PSCommand
    {
        internal readonly List<string> Scripts = new List<string>();

        public PSCommand AddScript(string script) { Scripts.Add(script); return this; }

        public void Clear() { Scripts.Clear(); }
    }

    public class PowerShell : IDisposable
    {
        public Runspace Runspace { get; set; }
        public PSCommand Commands { get; private set; }
        public PSDataStreams Streams { get; private set; }

        PowerShell() { Commands = new PSCommand(); Streams = new PSDataStreams(); }

        public static PowerShell Create() { return new PowerShell(); }

        public Collection<PSObject> Invoke()
        {
            return new Collection<PSObject>(Run().Select(o => o as PSObject ?? new PSObject(o)).ToList());
        }

        public Collection<T> Invoke<T>()
        {
            return new Collection<T>(Run().OfType<T>().ToList());
        }

        List<object> Run()
        {
            var output = new List<object>();
            foreach (string script in Commands.Scripts)
            {
                // Each exception from a script is caught into Streams.Error and the remaining
                // scripts still run, so Invoke never throws in this stub; in PowerShell a
                // terminating error ends the invocation and is thrown from Invoke.
                try { output.AddRange(Runspace.Session.Execute(script)); }
                catch (Exception e) { Streams.Error.Add(new ErrorRecord(e)); }
            }
            return output;
        }

        /// <summary>
        /// Frees nothing in this stub, unlike PowerShell, where a disposed instance throws
        /// ObjectDisposedException on later Invoke calls.
        /// </summary>
        public void Dispose() { }
    }

    // The remote Exchange session: variables, sessions, and the organisation's cmdlets once imported.
    public class ExchangeSession
    {
        readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly List<PSSession> sessions = new List<PSSession>();
        bool imported;

        class Credential { public string User; public string Password; }

        public void SetVariable(string name, object value) { variables[name] = value; }

        static string OrgFile
        {
            get { return Environment.GetEnvironmentVariable("EXCHANGE_ORG") ?? "exchange.xml"; }
        }

        public List<object> Execute(string script)
        {
            var tokens = Tokenize(script.Trim());
            int pipe = tokens.FindIndex(t => t == "|");
            if (tokens.Count > 1 && tokens[0].StartsWith("$") && tokens[1] == "=")
            {
                variables[tokens[0].Substring(1)] = Evaluate(tokens.Skip(2).ToList());
                return new List<object>();
            }
            if (pipe < 0) return AsList(Evaluate(tokens));
            List<object> input = AsList(Evaluate(tokens.Take(pipe).ToList()));
            List<string> select = tokens.Skip(pipe + 1).ToList();
            if (!(select[0].Equals("select", StringComparison.OrdinalIgnoreCase) || select[0].Equals("select-object", StringComparison.OrdinalIgnoreCase)))
                throw NotRecognized(select[0]);
            var names = select.Skip(1).SelectMany(s => s.Split(',')).Where(s => s != "").ToList();
            if (names[0].Equals("-ExpandProperty", StringComparison.OrdinalIgnoreCase))
                return input.Cast<PSObject>().Select(o => o.Properties[names[1]]).ToList();
            return input.Cast<PSObject>().Select(o => (object)new PSObject(names.ToDictionary(n => n, n => o.Properties.ContainsKey(n) ? o.Properties[n] : null))).ToList();
        }

        static List<object> AsList(object value)
        {
            if (value == null) return new List<object>();
            return value as List<object> ?? new List<object> { value };
        }

        // Splits a line into words, quoted strings (kept with their quote), (sub expressions), '=', '|' and ','.
        static List<string> Tokenize(string line)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                var sb = new StringBuilder();
                if (c == '\'')
                {
                    sb.Append('\'');
                    for (i++; i < line.Length; i++)
                    {
                        if (line[i] == '\'' && i + 1 < line.Length && line[i + 1] == '\'') { sb.Append('\''); i++; }
                        else if (line[i] == '\'') { i++; break; }
                        else sb.Append(line[i]);
                    }
                }
                else if (c == '"')
                {
                    sb.Append('"');
                    for (i++; i < line.Length; i++)
                    {
                        if (line[i] == '`' && i + 1 < line.Length) { sb.Append(line[++i]); }
                        else if (line[i] == '"') { i++; break; }
                        else sb.Append(line[i]);
                    }
                }
                else if (c == '(')
                {
                    int depth = 0;
                    for (; i < line.Length; i++)
                    {
                        if (line[i] == '(') depth++;
                        if (line[i] == ')') depth--;
                        sb.Append(line[i]);
                        if (depth == 0) { i++; break; }
                    }
                }
                else if (c == '=' || c == '|' || c == ',')
                {
                    sb.Append(c); i++;
                }
                else
                {
                    while (i < line.Length && !char.IsWhiteSpace(line[i]) && "=|,(".IndexOf(line[i]) < 0) sb.Append(line[i++]);
                }
                tokens.Add(sb.ToString());
            }
            return tokens;
        }

        object Value(string token)
        {
            if (token.StartsWith("'") || token.StartsWith("\"")) return token.Substring(1);
            if (token.StartsWith("(")) return Evaluate(Tokenize(token.Substring(1, token.Length - 2)));
            if (token.Equals("$true", StringComparison.OrdinalIgnoreCase)) return true;
            if (token.Equals("$false", StringComparison.OrdinalIgnoreCase)) return false;
            if (token.StartsWith("$")) return variables.ContainsKey(token.Substring(1)) ? variables[token.Substring(1)] : null;
            return token;
        }

        object Evaluate(List<string> tokens)
        {
            string cmdlet = tokens[0].ToLowerInvariant();
            if (cmdlet == "new-object")
            {
                string[] args = tokens[2].Trim('(', ')').Split(',');
                return new Credential { User = Convert.ToString(Value(args[0].Trim())), Password = Convert.ToString(Value(args[1].Trim())) };
            }
            var positional = new List<object>();
            var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < tokens.Count; i++)
            {
                if (tokens[i].StartsWith("-") && tokens[i].Length > 1 && !char.IsDigit(tokens[i][1]))
                {
                    bool isSwitch = i + 1 == tokens.Count || tokens[i + 1].StartsWith("-");
                    named[tokens[i].Substring(1)] = isSwitch ? (object)true : Value(tokens[++i]);
                }
                else if (tokens[i] != ",") positional.Add(Value(tokens[i]));
            }
            switch (cmdlet)
            {
                case "convertto-securestring":
                    return named.ContainsKey("String") ? named["String"] : positional[0];
                case "new-pssession":
                    var cred = named["Credential"] as Credential;
                    XElement admin = Load();
                    if (cred == null || cred.User != (string)admin.Attribute("admin") || cred.Password != (string)admin.Attribute("password"))
                        throw new Exception("Connecting to remote server failed with the following error message : Access is denied.");
                    var session = new PSSession { Name = Convert.ToString(named["Name"]) };
                    sessions.Add(session);
                    return session;
                case "import-pssession":
                    if (!(positional.FirstOrDefault() is PSSession))
                        throw new Exception("Cannot validate argument on parameter 'Session'. The argument is null. Supply a non-null argument and try the command again.");
                    imported = true;
                    return null;
                case "get-pssession":
                    return sessions.Cast<object>().ToList();
            }
            if (!imported)
                throw NotRecognized(tokens[0]);
            return Exchange(cmdlet, positional, named);
        }

        static Exception NotRecognized(string name)
        {
            return new Exception("The term '" + name + "' is not recognized as the name of a cmdlet, function, script file, or operable program.");
        }

        static Exception NotFound(string identity)
        {
            return new Exception("The operation couldn't be performed because object '" + identity + "' couldn't be found on the domain controller.");
        }

        static XElement Load()
        {
            return XElement.Load(OrgFile);
        }

        static XElement Find(XElement org, string identity)
        {
            return org.Elements("recipient").FirstOrDefault(r => r.Attributes().Any(a =>
                (a.Name == "name" || a.Name == "windowsliveid" || a.Name == "externalemailaddress") && a.Value.Equals(identity, StringComparison.OrdinalIgnoreCase)));
        }

        static void Set(XElement recipient, Dictionary<string, object> named)
        {
            foreach (var kv in named) recipient.SetAttributeValue(kv.Key.ToLowerInvariant(), Convert.ToString(kv.Value));
        }

        object Exchange(string cmdlet, List<object> positional, Dictionary<string, object> named)
        {
            XElement org = Load();
            string identity = named.ContainsKey("Identity") ? Convert.ToString(named["Identity"]) : Convert.ToString(positional.FirstOrDefault());
            named.Remove("Identity");
            XElement recipient = Find(org, identity);
            switch (cmdlet)
            {
                case "get-accepteddomain":
                    return org.Elements("domain").Select(d => (object)new PSObject(new Dictionary<string, object> { { "Name", d.Value }, { "DomainName", d.Value } })).ToList();
                case "new-mailbox":
                case "new-mailcontact":
                    string address = Convert.ToString(named.ContainsKey("WindowsLiveID") ? named["WindowsLiveID"] : named["ExternalEmailAddress"]);
                    if (Find(org, address) != null || Find(org, Convert.ToString(named["Name"])) != null)
                        throw new Exception("The proxy address \"SMTP:" + address + "\" is already being used by the proxy addresses or LegacyExchangeDN.");
                    if (cmdlet == "new-mailbox" && !org.Elements("domain").Any(d => d.Value.Equals(address.Split('@').Last(), StringComparison.OrdinalIgnoreCase)))
                        throw new Exception("The domain '" + address.Split('@').Last() + "' isn't an accepted domain for your organization.");
                    recipient = new XElement("recipient", new XAttribute("type", cmdlet == "new-mailbox" ? "Mailbox" : "MailContact"));
                    Set(recipient, named);
                    org.Add(recipient);
                    break;
                case "set-mailbox":
                case "set-user":
                case "set-mailcontact":
                    if (recipient == null || (cmdlet == "set-mailcontact") != ((string)recipient.Attribute("type") == "MailContact"))
                        throw NotFound(identity);
                    Set(recipient, named);
                    break;
                case "add-distributiongroupmember":
                    XElement group = org.Elements("group").FirstOrDefault(g => g.Value.Equals(identity, StringComparison.OrdinalIgnoreCase));
                    if (group == null)
                        throw NotFound(identity);
                    recipient = Find(org, Convert.ToString(named["Member"]));
                    if (recipient == null)
                        throw new Exception("Couldn't find object \"" + named["Member"] + "\". Please make sure that it was spelled correctly or specify a different object.");
                    recipient.SetAttributeValue("memberof", identity);
                    break;
                default:
                    throw NotRecognized(cmdlet);
            }
            org.Save(OrgFile);
            return null;
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public class SessionStateProxy
    {
        readonly ExchangeSession session;

        internal SessionStateProxy(ExchangeSession session) { this.session = session; }

        public void SetVariable(string name, object value) { session.SetVariable(name, value); }
    }

    public class Runspace : IDisposable
    {
        internal readonly ExchangeSession Session = new ExchangeSession();

        public SessionStateProxy SessionStateProxy { get; private set; }

        internal Runspace() { SessionStateProxy = new SessionStateProxy(Session); }

        /// <summary>
        /// Does nothing in this stub, and its runspace works without being opened; a PowerShell
        /// runspace must be opened before commands can run in it.
        /// </summary>
        public void Open() { }

        /// <summary>
        /// Releases nothing in this stub, so the session still answers afterwards; a disposed
        /// PowerShell runspace is closed and cannot run commands.
        /// </summary>
        public void Dispose() { }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace() { return new Runspace(); }
    }
}
