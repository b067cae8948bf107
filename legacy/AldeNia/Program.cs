/*
 * Runs a configured batch of synchronisation jobs from the command line. Init reads settings.xml
 * into three static dictionaries (settings, connections, jobs) and opens one long-lived internal
 * SQL Server connection. CleanUp and ProceedJobs depend on all of these, so Init must run first.
 * CleanUp deletes stored rows whose source is no longer a configured job. ProceedJobs uses the
 * Schedules table to decide which enabled jobs run, builds a connector for each from its
 * connection type, runs its import or export, writes back the next run time, and after any import
 * recomputes row hashes in EIStore. Write statements open their own short-lived connections, while
 * readers share the internal one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data.SqlClient;
using System.Data;

namespace AldeNia
{
   
    /// <summary>
    /// Main class, do sync job.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Keyed by each connection element's Name attribute; jobs refer to entries here through
        /// their Connection attribute.
        /// </summary>
        public static Dictionary<string, ConnectionData> connectionData;
        public static Dictionary<string, Job> jobs;
        static string internalConnectionName;
        /// <summary>
        /// Opened once in Init and kept open until Main ends; every DbQuery reader without an
        /// explicit connection runs on it.
        /// </summary>
        public static SqlConnection internalConnection;
        public static string internalConnectionString;
        /// <summary>
        /// Keys are stored lowercased, which makes AppSetting lookups case-insensitive.
        /// </summary>
        static Dictionary<string, string> applicationSettings;
        static XmlDocument xd;
        /// <summary>
        /// Width and characters of the divider lines written around each job's log output.
        /// </summary>
        const int divLen = 65;
        const char divUpperChar = '=';
        const char divLowerChar = '-';
  
        /// <summary>
        /// Return application setting value
        /// </summary>
        /// <param name="name">setting name</param>
        /// <returns>setting value</returns>
        public static string AppSetting(string name)
        {
            // Returns null for an unknown name, so callers that call methods on the result need
            // that setting present in settings.xml.
            if (!applicationSettings.ContainsKey(name.ToLower()))
                return null;
            else
                return applicationSettings[name.ToLower()];
        }
        
        /// <summary>
        /// Does a query to SQL database.
        /// </summary>
        /// <param name="queryString">SQL Query</param>
        /// <param name="connectionString">Connection String</param>
        public static void DbExecute(string queryString, string connectionString)
        {
            // Each call opens and disposes its own connection, so it can run while a reader is
            // still open on the internal connection.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does a query to SQL database, using internal connection.
        /// </summary>
        /// <param name="queryString">SQL Query</param>
        public static void DbExecute(string queryString)
        {            
            using (SqlConnection connection = new SqlConnection(internalConnectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);                
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does a parameterized query to SQL database, using internal connection.
        /// </summary>
        /// <param name="queryString">SQL Query</param>
        /// <param name="parameters">Query parameters</param>
        private static void DbExecuteWithParams(string queryString, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(internalConnectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);
                // Values travel as SqlParameter objects rather than as text in the query. A
                // SqlParameter can belong to only one command's collection, so callers must pass
                // new instances on every call.
                command.Parameters.AddRange(parameters);
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
        }
        
        /// <summary>
        /// Executes SQL Reader, based on an open connection to SQL database
        /// </summary>
        /// <param name="sconn">SQL Connection object</param>
        /// <param name="sql">SQL Query</param>
        /// <returns>SQL Reader object</returns>
        public static SqlDataReader DbQuery(SqlConnection sconn, string sql)
        {
            // Opens the connection only if it is not already open. The returned reader keeps the
            // connection busy, and unless multiple active result sets are enabled, it must be
            // closed before another reader is opened on the same connection.
            if (sconn.State != System.Data.ConnectionState.Open)
                sconn.Open();            

            SqlCommand command = new SqlCommand(sql, sconn); 
            return command.ExecuteReader();
        }
        
        /// <summary>
        /// Executes SQL Reader, based on an internal connection to SQL database
        /// </summary>        
        /// <param name="sql">SQL Query</param>
        /// <returns>SQL Reader object</returns>
        public static SqlDataReader DbQuery(string sql)
        {
            // Uses the shared internal connection, so the one-open-reader rule applies across all
            // callers of this overload.
            return DbQuery(internalConnection, sql);
        }

        /// <summary>
        /// Closes SQL connection
        /// </summary>
        /// <param name="conn">SQL connection</param>
        public static void CloseSQL(SqlConnection conn)
        {
            // Close if conncection exist and is open            
            if (conn !=null && conn.State!=System.Data.ConnectionState.Closed)
            {
                // Null and already closed connections are left alone, so calling this twice is
                // harmless.
                conn.Close();
            }               
        }

        /// <summary>
        /// Init application, load configuration
        /// </summary>
        private static void Init()
        {            
            xd = new XmlDocument();
            // The relative path is resolved against the current working directory, not the
            // executable's folder.
            xd.Load("settings.xml");

            // Setup settings
            GetSettings(xd);
            
            // Setup connections
            GetConnections(xd);

            // Setup jobs
            GetJobs(xd);

            // Open internal connection
            internalConnectionName = AppSetting("InternalConnectionName");
            // Settings must be loaded before this point because the connection name comes from
            // AppSetting; a name that matches no connection element throws KeyNotFoundException
            // here.
            internalConnectionString = connectionData[internalConnectionName].connectionString;
            internalConnection = new SqlConnection(internalConnectionString);
            internalConnection.Open();
        }

        /// <summary>
        /// Returns xml attribute or null if not found.
        /// </summary>
        /// <param name="attr">Namespace of attribute</param>
        /// <param name="name">Attribute name</param>
        /// <returns>String value of attribute of null</returns>
        private static string GetAttr(XmlNode attr, string name)
        {
            // Returns null for a missing attribute, so every optional value in the XML ends up
            // null rather than empty.
            if (attr.Attributes[name] != null)
                return attr.Attributes[name].Value;
            else
                return null;
        }
        
        /// <summary>
        /// Gets data sources from the configuration file and put it into dictionary class
        /// </summary>
        /// <param name="xd">An instance of xml document</param>
        private static void GetConnections(XmlDocument xd)
        {
            XmlNodeList c = xd.SelectNodes("//mappings/connections/connection");
            connectionData = new Dictionary<string,ConnectionData>();

            foreach (XmlNode con in c)
            {
                ConnectionData cd = new ConnectionData();
                cd.name = GetAttr(con, "Name");
                cd.connectionType = GetAttr(con, "Type");
                cd.userPassword = GetAttr(con, "UserPassword");
                cd.connectionString = GetAttr(con, "ConnectionString");
                cd.path = GetAttr(con, "Path");
                cd.delimiter = GetAttr(con, "Delimiter");
                cd.database = GetAttr(con, "Database");
                cd.userName = GetAttr(con, "UserName");
                cd.userPassword = GetAttr(con, "UserPassword");
                // Timeout and Priority are kept as raw strings; nothing here checks that they are
                // numeric.
                cd.timeout = GetAttr(con, "Timeout");
                cd.priority = GetAttr(con, "Priority");
                cd.encoding = GetAttr(con, "Encoding");
                // The key is read directly, so a connection without a Name attribute throws
                // NullReferenceException and a repeated Name throws ArgumentException from
                // Dictionary.Add.
                connectionData.Add(con.Attributes["Name"].Value, cd);
            }

        }

        /// <summary>
        /// Gets jobs from configuration file and put them into dictionary class
        /// </summary>
        /// <param name="xd">An Instance of XML Document</param>
        private static void GetJobs(XmlDocument xd)
        {
            XmlNodeList c = xd.SelectNodes("//mappings/jobs/job");
            jobs = new Dictionary<string, Job>();

            foreach (XmlNode con in c)
            {
                Job j = new Job();
                j.name = GetAttr(con, "Name");
                j.direction = GetAttr(con, "Direction");
                j.type = GetAttr(con, "Type");
                j.table = GetAttr(con, "Table");
                j.connection = GetAttr(con, "Connection");
                string forceContact = GetAttr(con, "ForcePSContact");
                // Only the exact lowercase "true" or "1" enable it; "True" or "yes" give false.
                j.forcePSContact = (forceContact=="true" || forceContact=="1");

                string st = GetAttr(con, "State");
                if (st == null)
                    st = "enabled";                

                // A missing State counts as enabled, but any present value other than "enabled" or
                // "1", including "Enabled", disables the job.
                j.state = (st=="enabled" || st=="1");                
                j.basepath = GetAttr(con, "BasePath");
                string ou = GetAttr(con, "OrgUnits");

                // "A;B" becomes the list [A, B]; without the attribute, orgunits is not assigned
                // here at all.
                if (ou != null)                
                    j.orgunits = ou.Split(';').ToList<string>();

                string per = GetAttr(con, "Period");
                if (per == null)
                    per = "1";
                // Period defaults to 1 and is later used as the number of minutes between
                // scheduled runs; a non-numeric value throws FormatException and stops Init.
                j.period = int.Parse(per);
                j.attributes = new List<AttributeItem>();
                
                // Attributes
                XmlNodeList attrNodes = con.SelectNodes("attributes/item");
                // Each attributes/item maps a Local name to an External one with an optional
                // Filter, and items keep their document order.
                foreach (XmlNode attr in attrNodes)
                {
                    AttributeItem ai = new AttributeItem();
                    ai.local = GetAttr(attr, "Local");
                    ai.external = GetAttr(attr, "External");
                    ai.filter = GetAttr(attr, "Filter");                    
                    j.attributes.Add(ai);
                }

                j.powershell = new List<string>();

                // PowerShell Commands
                attrNodes = con.SelectNodes("powershell/item");
                // Script lines are stored as the element text, in document order and without
                // trimming.
                foreach (XmlNode attr in attrNodes)
                {
                    j.powershell.Add(attr.InnerText);                    
                }

                j.powershellUpdate = new List<string>();

                // PowerShell Update Commands
                attrNodes = con.SelectNodes("powershellUpdate/item");
                foreach (XmlNode attr in attrNodes)
                {
                    j.powershellUpdate.Add(attr.InnerText);                    
                }

                // The same key rules apply as for connections: a missing Name throws
                // NullReferenceException and a duplicate throws ArgumentException.
                jobs.Add(con.Attributes["Name"].Value, j);

            }

        }
        
        /// <summary>
        /// ereads application settings from config file and put them into static dictionary class
        /// </summary>
        /// <param name="xd">An instance of xml document</param>
        private static void GetSettings(XmlDocument xd)
        {
            XmlNodeList c = xd.SelectNodes("//mappings/settings/item");
            applicationSettings = new Dictionary<string, string>();
            foreach (XmlNode con in c)
            {
                // A missing Name throws NullReferenceException, and two names that differ only by
                // case collide after lowercasing and throw ArgumentException.
                applicationSettings.Add(GetAttr(con, "Name").ToLower(), GetAttr(con, "Value"));
            }

        }

        /// <summary>
        /// Proceed with jobs
        /// </summary>
        /// <param name="tp">Parameter (TaskParams enum)</param>
        private static void ProceedJobs(TaskParams tp)
        {
            // With -s, the direction filters below are bypassed and only jobs whose schedule is
            // due run; without it, every enabled job is considered and then filtered by the
            // direction flags.
            bool Scheduler = tp.HasFlag(TaskParams.Scheduler);
            
            // 1. Get jobs from configuration file            
            // 2. Get schedule info from database

            Dictionary<string, ScheduleInfo> si = new Dictionary<string,ScheduleInfo>();

            var sqlSchedule = DbQuery("SELECT * FROM Schedules ORDER BY schedule_nexttime");
            while (sqlSchedule.Read())
            {
                // DBNull converts to an empty string, so a row with no next time is treated as due
                // now. schedule_nexttime is parsed with the current culture, so it must match how
                // DatabaseDateFormat writes it back. A second row with the same job_id throws
                // ArgumentException.
                si.Add(sqlSchedule["job_id"].ToString(), new ScheduleInfo() { jobName = sqlSchedule["job_id"].ToString(), period = Int32.Parse(sqlSchedule["schedule_period"].ToString()), isPlanned = false, nextRun = sqlSchedule["schedule_nexttime"].ToString() == String.Empty ? DateTime.Now : DateTime.Parse(sqlSchedule["schedule_nexttime"].ToString()) });
            }           
            
            // 3. Check jobs, create new schedule info where not exists
            Dictionary<string, ScheduleInfo> sif = new Dictionary<string, ScheduleInfo>();
            foreach (var job in Program.jobs)
            {
                ScheduleInfo sinfo = new ScheduleInfo() { jobName = job.Value.name, period = job.Value.period, state=job.Value.state, isPlanned=false };
                // A job with no Schedules row gets one holding only its id and period, and it runs
                // now if it is enabled; rows for jobs that are no longer configured are ignored
                // here.
                if (!si.ContainsKey(job.Value.name))
                {
                    // no schedule
                    DbExecuteWithParams("INSERT INTO Schedules (job_id,schedule_period) VALUES (@jobId,@period)", new SqlParameter("@jobId", sinfo.jobName), new SqlParameter("@period", sinfo.period.ToString()));
                    if(job.Value.state) sinfo.isPlanned=true;
                }
                else
                {
                    ScheduleInfo planned = si[sinfo.jobName];
                    // A job is due when its next time has passed or when its configured period
                    // differs from the stored one. Example: with period 60 and next time 10:00,
                    // the job is due at 10:05; changing the period from 60 to 30 makes it due at
                    // once.
                    if (planned.nextRun < DateTime.Now || planned.period != sinfo.period)
                        sinfo.isPlanned=true;
                }
                sif.Add(job.Value.name, sinfo);
            }

            // The schedule reader is closed before the hash query opens another reader on the same
            // internal connection.
            sqlSchedule.Close();

            // 4. Proceed with jobs
            bool sqlTouched = false;
            foreach (var job in Program.jobs)
            {
                ScheduleInfo sinfo = sif[job.Value.name];
                
                // Disabled jobs are skipped entirely, so their schedule rows are never updated.
                if (job.Value.state)
                {
                    // Outside scheduler mode every enabled job runs regardless of its schedule.
                    // The connection lookup just below sits outside the try block, so a job naming
                    // an unknown connection ends the whole run with KeyNotFoundException instead
                    // of being logged.
                    if (sinfo.isPlanned || !Scheduler)
                    {
                        // execute                        
                        ConnectionData dd = connectionData[job.Value.connection];
                        EConnectors.ESsource currentConnector = new EConnectors.ESsource();

                        // Matching is case-sensitive, and an unlisted type leaves the base
                        // ESsource instance created above.
                        switch (dd.connectionType)
                        {
                            // MS SQL Server
                            case "SQL":
                                currentConnector = new EConnectors.ConnectorSQL(job.Value);
                                break;
                                
                            // ODBC Connector (SQL)
                            case "ODBC":
                                currentConnector = new EConnectors.ConnectorODBC(job.Value);
                                break;

                            // Sun One LDAP Directory Server
                            case "SUNONELDAP":
                            case "LDAP":
                                currentConnector = new EConnectors.ConnectorLDAP(job.Value);
                                break;

                            // ASCII/UTF CSV file
                            case "CSV":
                                currentConnector = new EConnectors.ConnectorCSV(job.Value);
                                break;

                            // Outlook Live Directory, WS.
                            case "LAEMWS":
                            case "OL":
                                currentConnector = new EConnectors.ConnectorOutlookLive(job.Value);
                                break;
                        }

                        // Any exception from Connect, Import, Copy or Export lands in the catch
                        // below, which marks the run as failed and lets the loop go on to the next
                        // job.
                        bool processResult = true;
                        // execute
                        try
                        {
                            // IMPORT
                            switch (job.Value.direction)
                            {
                                // Direction values are matched exactly. A job with any other
                                // direction does nothing, but in scheduler mode, if planned, it
                                // still gets its schedule updated.
                                case "import":
                                    if (tp.HasFlag(TaskParams.All) || tp.HasFlag(TaskParams.Import) || Scheduler)
                                    {
                                        if (!sqlTouched)
                                        {
                                            // Set before Connect, so even a failed import triggers
                                            // the hash update after the loop.
                                            sqlTouched = true;
                                        }
                                        Logger.WriteLog("".PadRight(divLen, divUpperChar));
                                        Logger.WriteLog(String.Format("IMPORT: Connecting to datasource \"{0}\" ({1})",dd.name,dd.connectionType));
                                        Logger.WriteLog("".PadRight(divLen, divLowerChar));
                                        // Connect runs outside the inner try, so Close is
                                        // guaranteed only once Connect has succeeded.
                                        currentConnector.Connect();
                                        try
                                        {
                                            currentConnector.Import();
                                            Logger.WriteLog("Imported amount: "+ currentConnector.AmountImported);
                                            // Copy follows Import on the same connector, and both
                                            // run before Close in the finally block.
                                            currentConnector.Copy();
                                            Logger.WriteLog("Data copied, closing connection.");
                                        }
                                        finally
                                        {
                                            currentConnector.Close();
                                        }
                                        Logger.WriteLog("".PadRight(divLen, divUpperChar));
                                    }
                                    break;
                                // EXPORT
                                case "export":
                                    if (tp.HasFlag(TaskParams.All) || tp.HasFlag(TaskParams.Export) || Scheduler)
                                    {
                                        Logger.WriteLog("".PadRight(divLen, divUpperChar));
                                        Logger.WriteLog(String.Format("EXPORT: Connecting to datasource \"{0}\" ({1})", dd.name, dd.connectionType));
                                        Logger.WriteLog("".PadRight(divLen, divLowerChar));
                                        currentConnector.Connect();
                                        Logger.WriteLog(String.Format("Export started"));
                                        try
                                        {
                                            // The closing divider is written only when Export
                                            // succeeds; Close runs either way.
                                            currentConnector.Export();
                                            Logger.WriteLog(String.Format("Export finished"));
                                            Logger.WriteLog("".PadRight(divLen, divUpperChar)); 
                                        }
                                        finally
                                        {
                                            currentConnector.Close();
                                        }
                                        Logger.WriteLog(String.Format("Connection closed"));
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            processResult = false;
                            Logger.WriteLog("ERROR: " + ex.Message);
                        }

                        // Update schedule info
                        if (Scheduler && sinfo.isPlanned)
                        {
                            // Both times use the DatabaseDateFormat setting, and the next time is
                            // now plus the period in minutes: a run at 10:00 with period 30 stores
                            // 10:30. Failed runs are rescheduled the same way, with
                            // schedule_result 0 instead of 1. The integers are formatted into the
                            // SQL text, while the job id and times go as parameters.
                            string lasttime = DateTime.Now.ToString(AppSetting("DatabaseDateFormat"));
                            string nexttime = DateTime.Now.AddMinutes(sinfo.period).ToString(AppSetting("DatabaseDateFormat"));
                            DbExecuteWithParams(String.Format("UPDATE Schedules SET schedule_lasttime = @lasttime, schedule_nexttime = @nexttime, schedule_result = {0}, schedule_period = {1} WHERE job_id=@jobId", processResult?1:0, sinfo.period),
                                new SqlParameter("@lasttime", lasttime), new SqlParameter("@nexttime", nexttime), new SqlParameter("@jobId", sinfo.jobName));
                        }
                    }
                }
            }
            // update hashes, if sql was modified
            if (sqlTouched)
            {
                // Names are split on commas without trimming, so "a, b" yields " b", which matches
                // no column name.
                string[] systemFields = AppSetting("SystemFields").Split(',');
                var sqld = DbQuery("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='EIStore'");
                List<string> fields = new List<string>();
                while (sqld.Read())
                {
                    // Every EIStore column not listed in SystemFields is bracket-quoted with any ]
                    // doubled, so a column named a]b becomes [a]]b].
                    if (!systemFields.Contains(sqld["COLUMN_NAME"].ToString()))
                        fields.Add("[" + sqld["COLUMN_NAME"].ToString().Replace("]", "]]") + "]");
                }

                string allfields = String.Join(",", fields);
                // CHECKSUM over the remaining columns is recomputed for every row of EIStore, not
                // only for the imported ones.
                DbExecute("UPDATE EIStore SET HASH=CHECKSUM(" + allfields + ")", internalConnectionString);
                Logger.WriteLog("Hashes updated");                
            }
            else
            {
                // This is logged whenever no import ran, even if export jobs did run.
                Logger.WriteLog("No jobs to proceed");
            }

        }
        
        ///<summary>
        /// Cleanup database
        ///</summary>        
        private static void CleanUp()
        {
            // Names come from every configured job, enabled or not, so rows belonging to disabled
            // jobs are kept.
            List<string> names = (from KeyValuePair<string, Job> job in jobs
                           select job.Value.name).ToList();
            // Builds one placeholder per job, @job0, @job1 and so on, so for jobs A and B the
            // filter becomes IN (@job0,@job1). With no jobs the list is empty and SQL Server
            // rejects the statement, so at least one job must be configured.
            IEnumerable<string> jobsNames = names.Select((name, i) => "@job" + i);
            string jobsList = String.Join(",",jobsNames);
            string query = "";

            // clean EIStore table 
            query = String.Format("DELETE FROM EIStore WHERE NOT ([Source] IN ({0}))", jobsList);
            DbExecuteWithParams(query, names.Select((name, i) => new SqlParameter("@job" + i, name)).ToArray());

            // clean statuses table
            query = String.Format("DELETE FROM Statuses WHERE NOT ([source] IN ({0}))", jobsList);
            // A fresh parameter array is built because the parameters used by the previous
            // statement still belong to that command's collection.
            DbExecuteWithParams(query, names.Select((name, i) => new SqlParameter("@job" + i, name)).ToArray());
        }

        /// <summary>
        /// Main programm body
        /// </summary>
        /// <param name="args">Command line arguments</param>
        static void Main(string[] args)
        {
            Console.WriteLine("Education Data Synchronizer ver. 1.0 CTP 2 (C) 2010 Jane Doe // Example Org");                        

            // Without arguments only the usage text is printed, and settings.xml is never read.
            if (args.Count() == 0)
            {
                Console.WriteLine();
                Console.WriteLine("Usage instructions.");
                Console.WriteLine();
                Console.WriteLine("eisync.exe [-i] [-e]");
                Console.WriteLine();
                Console.WriteLine("-i - execute Import jobs");
                Console.WriteLine("-e - execute Export jobs");
                Console.WriteLine("-s - execute jobs with Scheduler");
                Console.WriteLine();
                Console.WriteLine("You can use both parameters to proceed with both types of jobs.");
                Console.WriteLine();
                return;
            }

            Logger.WriteLog("Started");
            Init();
            // CleanUp runs before the flags are parsed, so any non-empty argument list deletes
            // rows of unconfigured sources, even one with no recognised flag.
            CleanUp();

            TaskParams tp = TaskParams.None;

            // Flags are matched exactly and case-sensitively, so "-I" or "-ie" are ignored.
            if (args.Contains("-i"))
                tp |= TaskParams.Import;

            if (args.Contains("-e"))
                tp |= TaskParams.Export;

            if (args.Contains("-s"))
                tp |= TaskParams.Scheduler;            
            
            ProceedJobs(tp);
            internalConnection.Close();
            Logger.WriteLog("Jobs have been finished.");           
        }
    }
}
