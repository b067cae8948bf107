/*
 * Wraps one local PowerShell runspace that, when not in debug mode, logs on to a remote Exchange
 * PowerShell endpoint and imports its session so that later scripts can call its commands. The
 * constructor performs the logon. Execute and ExecuteList then run batches of script lines in the
 * same runspace, so variables set there ($user, $plainPassword, $LiveCred, $rs) persist between
 * calls. In debug mode scripts are queued but never invoked, and calls return empty results.
 * Dispose must be the last call, since it nulls both fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace AldeNia
{
    /// <summary>
    /// Provides PowerShell KLUDGE functionality ;-)
    /// </summary>
    class PowerShellClass
    {
        /// <summary>
        /// Shared by every call, it holds the session state and the imported remote commands
        /// between Execute calls.
        /// </summary>
        private Runspace runspace;
        private PowerShell powerShell;
        public List<Exception> excepList;

        string userName;
        string userPassword;
        /// <summary>
        /// When true, no Invoke is ever made: the constructor skips the logon, Execute returns an
        /// empty collection and CheckActive returns zero.
        /// </summary>
        bool debug;
        Collection<PSObject> results;

        /// <summary>
        /// Constructor, setup powershell environment
        /// </summary>
        /// <param name="_userName">Exchange Online administrator account</param>
        /// <param name="_userPassword">Exchange Online administrator account password</param>
        /// <param name="_debug">Debug Mode?</param>
        public PowerShellClass(string _userName, string _userPassword, bool _debug)
        {
            excepList = new List<Exception>();
            userName = _userName;
            userPassword = _userPassword;            
            debug = _debug;

            runspace = RunspaceFactory.CreateRunspace();
            runspace.Open();
            powerShell = PowerShell.Create();
            powerShell.Runspace = runspace;

            // The credentials enter the runspace as variables rather than being spliced into
            // script text, so the scripts below refer to them as $user and $plainPassword.
            runspace.SessionStateProxy.SetVariable("user", userName);
            runspace.SessionStateProxy.SetVariable("plainPassword", userPassword);
            powerShell.Commands.AddScript("$password = ConvertTo-SecureString $plainPassword -AsPlainText -Force");
            powerShell.Commands.AddScript("$LiveCred = New-Object System.Management.Automation.PsCredential($user,$password)");
            powerShell.Commands.AddScript("$rs = New-PSSession -Name debugSession -ConfigurationName Microsoft.Exchange -ConnectionUri https://ps.outlook.com/powershell/ -Credential $LiveCred  -Authentication Basic -AllowRedirection");
            powerShell.Commands.AddScript("import-pssession $rs");
            
            if (!debug)
            {
                // Failures are detected only through the error stream: the last ErrorRecord, if
                // any, is rethrown as a plain Exception carrying just its message, which aborts
                // construction.
                results = powerShell.Invoke();
                ErrorRecord lastError = powerShell.Streams.Error.LastOrDefault();
                if (lastError != null)
                {
                    throw new Exception(lastError.Exception.Message);
                }
            }
        }

        /// <summary>
        /// Execute PowerShell Scripts
        /// </summary>
        /// <param name="psCommands">List of powershell scripts</param>
        /// <returns>List of results return by PowerShell execution</returns>
        public List<string> ExecuteList(List<string> psCommands)
        {
            // Any exception from Execute passes straight through, and each returned object is
            // flattened with ToString.
            var r = Execute(psCommands);
            List<string> results = new List<string>();
            foreach (PSObject obj in r)
            {
                results.Add(obj.ToString());
            }
            return results;

        }        

        /// <summary>
        /// Execute PowerShell SCripts
        /// </summary>
        /// <param name="psCommands">List of PowerShell scripts</param>
        public Collection<PSObject> Execute(List<string> psCommands)
        {
            // Commands is cleared first because the object keeps the previous batch, including the
            // constructor's logon scripts, which would otherwise run again.
            powerShell.Commands.Clear();
            foreach (string scriptLine in psCommands)
                powerShell.Commands.AddScript(scriptLine);
            Collection<PSObject> result = new Collection<PSObject>();


            if (!debug)
            {
                // Clearing the error stream stops an error left over from an earlier call from
                // being reported for this batch.
                powerShell.Streams.Error.Clear();
                result = powerShell.Invoke();

                ErrorRecord lastError = powerShell.Streams.Error.LastOrDefault();
                if (lastError != null)
                {
                    throw new Exception(lastError.Exception.Message);
                }
            }

            return result;

        }

        /// <summary>
        /// Check active powershell session
        /// </summary>
        /// <returns>Returns number of opened sessions</returns>
        public int CheckActive()
        {
            powerShell.Commands.Clear();
            powerShell.Commands.AddScript("get-pssession");
            int cnt = 0;
            if (!debug)
            {
                // Counts the PSSession objects that get-pssession returns in this runspace; in
                // debug mode the count stays 0.
                Collection<PSSession> result = powerShell.Invoke<PSSession>();
                cnt = result.Count;
            }
            return cnt;
        }

        /// <summary>
        /// Dispose powershell object
        /// </summary>
        public void Dispose()
        {

            // After this both fields are null, so any further call on the instance throws a
            // NullReferenceException.
            runspace.Dispose();
            runspace = null;
            powerShell.Dispose();
            powerShell = null;
        }


    }
}
