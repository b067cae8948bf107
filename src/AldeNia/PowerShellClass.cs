/*
 * Holds one PowerShell runspace for the life of the instance. The constructor stores the
 * credentials as session variables and runs scripts that build a credential, open a remote session
 * with the Microsoft.Exchange configuration and import it, so later batches can call its cmdlets.
 * Execute, ExecuteList and CheckActive each replace the queued commands and run them on that
 * runspace. With debug set, nothing runs and they return empty results or 0.
 */
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System;

namespace AldeNia
{
    class PowerShellClass
    {
        Runspace runspace;
        PowerShell powerShell;
        public List<Exception> excepList;
        string userName;
        string userPassword;
        Collection<PSObject> results;
        bool debug = false;
        /// <summary>
        /// Unless debug is set, the connection scripts run at once, so a new instance is already
        /// connected. The password reaches the session only as the plainPassword variable and is
        /// converted to a secure string there.
        /// </summary>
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

            //Preparing PS laem connection params
            runspace.SessionStateProxy.SetVariable("user", userName);
            runspace.SessionStateProxy.SetVariable("plainPassword", userPassword);
            powerShell.Commands.AddScript("$password = ConvertTo-SecureString $plainPassword -AsPlainText -Force");
            powerShell.Commands.AddScript("$LiveCred = New-Object System.Management.Automation.PsCredential($user,$password)");
            powerShell.Commands.AddScript("$rs = New-PSSession -Name debugSession -ConfigurationName Microsoft.Exchange -ConnectionUri https://ps.outlook.com/powershell/ -Credential $LiveCred  -Authentication Basic -AllowRedirection");
            powerShell.Commands.AddScript("import-pssession $rs");
            if (!debug) results = powerShell.Invoke();
        }

        /* Execute commands from list, returning results as string list */
        public List<string> ExecuteList(List<string> psCommands)
        {
            Collection<PSObject> results = Execute(psCommands);
            List<string> resultList = new List<string>();
            foreach (PSObject item in results)
            {
                resultList.Add(item.ToString());
            }
            return resultList;
        }

        /* Execute commands from list, returning PowerShell results */
        public Collection<PSObject> Execute(List<string> psCommands)
        {
            // Drops the connection scripts or the previous batch still queued on the shared
            // object; without this they would run again on every call.
            powerShell.Commands.Clear();


            foreach (String command in psCommands)
            {


                powerShell.Commands.AddScript(command);

            }



            Collection<PSObject> results = new Collection<PSObject>();

            // Only the last error of the batch is rethrown, as a plain Exception with its message;
            // the batch's results and any earlier errors are lost then.
            if (!debug)
            {
                powerShell.Streams.Error.Clear();
                results = powerShell.Invoke();
                var lastError = powerShell.Streams.Error.LastOrDefault();
                if (lastError != null)
                {
                    throw new Exception(lastError.Exception.Message);
                }
            }

            return results;

            
        }

        /* Proceed activesession, return number of active sessions */
        public int CheckActive()
        {
            // Counts only PSSession objects in the output; in debug mode it gives 0 without
            // running anything.
            powerShell.Commands.Clear();
            powerShell.Commands.AddScript("get-pssession");
            
            int sessions = 0;
            if (!debug)
            {
                Collection<PSSession> results = powerShell.Invoke<PSSession>();
                sessions = results.Count;
            }
            return sessions;
        }

        /* Close connection */
        public void Dispose()
        {
            runspace.Dispose();
            runspace = null;
            powerShell.Dispose();
            powerShell = null;
        }
    }

    
}
