/*
 * Creates and updates mailboxes or mail contacts by running PowerShell command batches, either
 * through a local PowerShellClass session or through the solnobex web service when the connection
 * type is LAEMWS. Connect must run first: it opens the chosen channel and gathers the accepted
 * domains that JobType uses to turn foreign addresses into contacts. CreateLine and UpdateLine
 * build built-in commands from the attribute row, append the job's templated commands, and pass
 * both to ExecutePSCommands, which returns a result string and leaves ignored template errors in
 * PSErrorTrigger for logging.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Text.RegularExpressions;
using AldeNia;

namespace EConnectors
{
    public class ConnectorOutlookLive : ESsource
    {
        #region Variables

        private PowerShellClass ps;
        /// <summary>
        /// Matches placeholders in job command templates; its pattern comes from the
        /// PowerShellTemplate setting, and group 1 of each match must name an attribute key.
        /// </summary>
        private readonly Regex re;
        /// <summary>
        /// Error message fragments that turn a failed command's result into "Exists" instead of a
        /// plain error.
        /// </summary>
        private readonly List<string> existsMessages;
        private readonly List<string> absentMessages;
        /// <summary>
        /// Accepted domain names filled by Connect and read by JobType; stays null if Connect fails
        /// before assigning it.
        /// </summary>
        private List<string> domains;
        private readonly bool isLAEMWS;
        private AldeNia.liveservice.solnobex ws;
        /// <summary>
        /// Holds the message of an ignored template batch failure, reset on every ExecutePSCommands
        /// call.
        /// </summary>
        private string PSErrorTrigger { get; set; }
        #endregion
        #region Construction

        public ConnectorOutlookLive(Job _job)
        {
            re = new Regex(Program.AppSetting("PowerShellTemplate"));
            existsMessages = Program.AppSetting("PowerShellExists").Split(',').ToList();
            absentMessages = Program.AppSetting("PowerShellAbsents").Split(',').ToList();
            isLAEMWS = (Program.connectionData[_job.connection].connectionType == "LAEMWS");
            Init(_job);
        }

        #endregion
        private struct PSTask
        {
            /// <summary>
            /// True for commands this class builds itself, false for job templates; the flag
            /// decides which of the two batches a task joins.
            /// </summary>
            public bool isNative;
            public string command;
            public string description;
            public PSTask(bool IsNative, string Command, string Description)
            {
                isNative = IsNative;
                command = Command;
                description = Description;
            }
        }
        private static string EscapePS(string value)
        {
            // Doubles single quotes so the value stays inside a single-quoted PowerShell string:
            // O'Brien becomes O''Brien.
            return value == null ? null : value.Replace("'", "''");
        }
        private string JobType(Dictionary<string, string> attrs)
        {
            string type = job.type;
            if (job.forcePSContact)
            {
                string domain = attrs["_WindowsLiveID"].Split('@')[1];
                if (!domains.Contains(domain)) type = "mailcontacts";
            }
            return type;
        }
        private void ApplyPSTemplate(List<PSCTemplate>psCommands, Dictionary<string, string> attrs, ref List<PSTask>psc)
        {
            if (psCommands.Count > 0)
            {
                foreach (PSCTemplate pst in psCommands)
                {
                    var matches = re.Matches(pst.command);
                    string commandLine = pst.command;
                    foreach (Match match in matches)
                    {
                        // Every occurrence of the whole placeholder text is replaced with the
                        // escaped attribute value; a name absent from attrs throws
                        // KeyNotFoundException.
                        commandLine = commandLine.Replace(match.Groups[0].ToString(), EscapePS(attrs[match.Groups[1].ToString()]));
                    }
                    // Template commands are marked non-native, so they run in the second batch
                    // after all built-in commands.
                    psc.Add(new PSTask(false, commandLine, pst.description));
                }
            }
        }
        private void PSExecute(List<string>psc, string domain)
        {
            if (isLAEMWS)
            {
                // Only the web service call receives the domain; the local session runs the batch
                // without it.
                ws.PS_Execute(psc.ToArray(), domain);
            }
            else
            {
                ps.Execute(psc);
            }
        }
        private string ExecutePSCommands(List<PSTask> psc, string domain, bool ignoreErrors)
        {
            List<string> native = new List<string>();
            List<string> custom = new List<string>();
            foreach (PSTask pst in psc)
            {
                if (pst.isNative)
                {
                    native.Add(pst.command);
                }
                else
                {
                    custom.Add(pst.command);
                }
            }
            string result = "";
            PSErrorTrigger = null;
            // Native commands run as one batch first, then custom ones as a second batch even if
            // the first failed. The result is empty on success, "Native error: " plus the message
            // on failure, or "Exists" when the message contains any configured fragment.
            if (native.Count > 0)
            {
                try
                {
                    PSExecute(native, domain);
                }
                catch (Exception e)
                {
                    string response = e.Message;
                    result = "Native error: " + e.Message;
                    foreach (string s in existsMessages)
                    {
                        if (response.Contains(s)) result = "Exists";
                    }
                }
            }
            if (custom.Count>0)
            {
                try
                {
                    PSExecute(custom, domain);
                }
                catch (Exception e)
                {
                    // A reported custom failure overwrites the native result; an ignored one
                    // leaves the result untouched and is kept only in PSErrorTrigger.
                    if (!ignoreErrors)
                    {
                        string response = e.Message;
                        result = "Native error: " + e.Message;
                        foreach (string s in existsMessages)
                        {
                            if (response.Contains(s)) result = "Exists";
                        }
                    }
                    else
                    {
                        PSErrorTrigger = e.Message;
                    }
                }
            }
            return (result);
        }
        public override string CreateLine(Dictionary<string, string> attrs)
        {
            string result = "";
            string WindowsLiveId = attrs["_WindowsLiveID"];
            string Password = attrs["_Password"];
            string type = JobType(attrs);
            List<PSTask> psc = new List<PSTask>();
            switch (type)
            {
                case "mailboxes":
                    // The password is turned into a secure string inside the command, and the
                    // mailbox is created without a forced reset at next logon.
                    psc.Add(new PSTask(true, String.Format("new-mailbox -name '{0}' -windowsliveid '{0}' -password (convertto-securestring -string '{1}' -asplaintext -force) -ResetPasswordOnNextLogon $false", EscapePS(WindowsLiveId), EscapePS(Password)), "Create mailbox"));
                    break;
                case "mailcontacts":
                    // Mail contacts reuse the address as both name and external address and need a
                    // DisplayName attribute; any other type adds no built-in command and runs only
                    // templates.
                    psc.Add(new PSTask(true, string.Format("new-mailcontact -name '{0}' -externalemailaddress '{0}' -displayname '{1}'", EscapePS(WindowsLiveId), EscapePS(attrs["DisplayName"])), "Create Mailcontact"));
                    break;
            }
            ApplyPSTemplate(job.powershellCreate, attrs, ref psc);
            result = ExecutePSCommands(psc, attrs["_Domain"], job.psCreateIgnoreErrors);
            if (PSErrorTrigger != null) { PutLog(attrs["_PRID"], WindowsLiveId, Password, ESsource.LogCategory.CreateAccountCustom, ProvisionStatus.Error, PSErrorTrigger, ""); }
            // The base call runs whatever the outcome, and the string from ExecutePSCommands is
            // returned to the caller.
            base.CreateLine(attrs);
            return result;
        }
        public override string UpdateLine(Dictionary<string, string> attrs)
        {
            string result = "";
            string WindowsLiveId = attrs["_WindowsLiveID"];
            string type = JobType(attrs);
            List<PSTask> psc = new List<PSTask>();
            switch (type)
            {
                case "mailboxes":
                    // Renaming happens only when changeWLID is set and a non-empty previous
                    // address differs from the new one; it uses the old address as identity, so it
                    // must precede the commands below that address the mailbox by its new name.
                    if (((job.changeWLID) && (attrs["_status_WLID"] != WindowsLiveId)) && ((attrs["_status_WLID"] != string.Empty) && (attrs["_status_WLID"] != null)))
                    {
                        psc.Add(new PSTask(true, String.Format("set-mailbox '{1}' -WindowsLiveID '{0}'", EscapePS(WindowsLiveId), EscapePS(attrs["_status_WLID"])), "Rename WLID"));
                    }
                    // Keys starting with customattribute, in any case, go to set-mailbox; each
                    // becomes -Key "value" with the value passed through ScreenPS and trimmed,
                    // while keys starting with '_' are skipped.
                    psc.Add(new PSTask(true, string.Format("set-mailbox '{0}' ", EscapePS(WindowsLiveId)) + string.Join(" ",
                                    (from attribute in attrs.Where(attribute => attribute.Key.ToLower().StartsWith("customattribute") && (!attribute.Key.StartsWith("_")))
                                     select string.Format(" -{0} \"{1}\" ", attribute.Key, attribute.Value.ScreenPS().Trim()))),
                             "Set Mailbox attributes"));
                    // All remaining keys not starting with '_' become set-user parameters; for a
                    // value ScreenPS leaves unchanged, DisplayName "A B" yields set-user 'id'
                    // -ResetPasswordOnNextLogon $false  -DisplayName "A B".
                    psc.Add(new PSTask(true, string.Format("set-user '{0}' -ResetPasswordOnNextLogon $false ", EscapePS(WindowsLiveId)) + string.Join(" ",
                                    (from attribute in attrs.Where(attribute => (!attribute.Key.ToLower().StartsWith("customattribute")) && (!attribute.Key.StartsWith("_")))
                                     select string.Format(" -{0} \"{1}\" ", attribute.Key, attribute.Value.ScreenPS().Trim()))),
                             "Set User attributes"));
                    // The password is sent only when changePassword is set and a non-empty stored
                    // password differs from the new one.
                    if ((job.changePassword) && (attrs["_status_Password"] != attrs["_Password"]) && ((attrs["_status_Password"] != string.Empty) && (attrs["_status_Password"] != null)))
                    {
                        psc.Add(new PSTask(true, string.Format("set-mailbox '{0}' -Password (convertto-securestring -string '{1}' -asplaintext -force)", EscapePS(WindowsLiveId), EscapePS(attrs["_Password"])), "Change password"));
                    }
                    break;
                case "mailcontacts":
                    psc.Add(new PSTask(true, string.Format("set-mailcontact '{0}' ", EscapePS(WindowsLiveId)) + string.Join(" ",
                                (from attribute in attrs.Where(attribute => attribute.Key.ToLower().StartsWith("customattribute") && !attribute.Key.StartsWith("_"))
                                 select string.Format(" -{0} \"{1}\" ", attribute.Key, attribute.Value.ScreenPS().Trim()))),
                        "Set Mailcontact attributes"));
                    break;
            }
            ApplyPSTemplate(job.powershellUpdate, attrs, ref psc);
            result = ExecutePSCommands(psc, attrs["_Domain"], job.psUpdateIgnoreErrors);
            if (PSErrorTrigger != null) { PutLog(attrs["_PRID"], WindowsLiveId, null, ESsource.LogCategory.UpdateAccountCustom, ProvisionStatus.Error, PSErrorTrigger, ""); }
            base.UpdateLine(attrs);
            return result;
        }
        private List<Dictionary<string, string>> ParsePSResults(string result)
        {
            // Splits output into non-empty lines, each line into ';' pieces and each piece at its
            // first ':' into a trimmed key and value. "Name : ex.com" gives {Name: ex.com}; pieces
            // without ':' are dropped, and a repeated key on one line throws.
            List<string> lines = result.Split(new[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            List<Dictionary<string, string>> find = new List<Dictionary<string, string>>();
            foreach (string line in lines)
            {
                Dictionary<string, string> linePair = new Dictionary<string, string>();
                foreach (string attr in line.Split(';'))
                {
                    List<string> keyValue = attr.Split(new[] { ':' }, 2).ToList();
                    if (keyValue.Count > 1)
                    {
                        linePair.Add(keyValue[0].Trim(), keyValue[1].Trim());
                    }
                }
                find.Add(linePair);
            }
            return (find);
        }
        public override void Connect()
        {
            Logger.WriteLog("Connecting to Remote PowerShell with " + cd.userName + " using '" + (isLAEMWS ? "SOLNOBEX" : "PowerShell") + "' technology", Logger.MessageType.Info);
            try
            {
                bool debugPref = (Program.AppSetting("debug") == "true");
                if (isLAEMWS)
                {
                    ws = new AldeNia.liveservice.solnobex();
                    ws.Url = cd.path;
                    ws.Credentials = new System.Net.NetworkCredential(cd.userName, cd.userPassword);
                    Logger.WriteLog("Getting primary domains... ", Logger.MessageType.Info);
                    // Each primary domain's accepted domains are fetched by a separate remote
                    // call; the logged estimate is 40 seconds per site, so 3 sites give 120.
                    List<String> domainList = ws.SOLNOBEX_GetMyPrimaryDomains().ToList();
                    Logger.WriteLog(string.Format("Getting accepted domains for {0} sites in SOLNOBEX profile. This may take up to {1} seconds.", domainList.Count(), domainList.Count() * 40), Logger.MessageType.Info);
                    domains = new List<String>();
                    foreach (string domain in domainList)
                    {
                        List<Dictionary<string, string>> linesInfo = ParsePSResults(ws.PS_Execute("get-accepteddomain | select Name",domain));
                        // Every parsed line must carry a Name key, otherwise the lookup throws and
                        // the catch below logs the connection as failed.
                        domains.AddRange(linesInfo.Select(line => line["Name"]).ToList());
                    }
                    Logger.WriteLog(string.Format("SOLNOBEX succesfully connected, {0} domains retrieved.",domains.Count()), Logger.MessageType.Info);
                }
                else
                {
                    ps = new PowerShellClass(cd.userName, cd.userPassword, debugPref);
                    domains = ps.ExecuteList(new List<string> { "get-accepteddomain | select -ExpandProperty Name" });
                }
            }
            catch (Exception e)
            {
                // Failures are logged, not rethrown, so later calls may find ws, ps or domains
                // unset.
                Logger.WriteLog("Error while connecting to Remote PowerShell with " + cd.userName + ". Exception: " + e.Message, Logger.MessageType.Error);
            }
        }
        public override void Close()
        {
            // In debug mode the web service client is left as is and only the PowerShell session
            // is disposed, without the closing log line.
            if (Program.AppSetting("Debug") == "true")
            {
                Logger.WriteLog("... skipping because of debug ...", Logger.MessageType.Info);
                if (!isLAEMWS) ps.Dispose();
            }
            else
            {
                if (isLAEMWS)
                {
                    ws.Dispose();
                    ws = null;
                }
                else
                {
                    // CheckActive is queried for the log line before the session is disposed and
                    // cleared.
                    Logger.WriteLog("Closing Remote PowerShell session (" + ps.CheckActive().ToString() + " to remove).", Logger.MessageType.Info);
                    ps.Dispose();
                    ps = null;
                }
            }
        }
    }
}
