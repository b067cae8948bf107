/*
 * Runs the synchronizer from the command line. Init reads settings.xml into the settings,
 * connections and jobs dictionaries, opens the shared internal SQL connection and derives the
 * EIStore columns to hash. Main deletes stored rows of jobs no longer configured and hands the
 * parsed flags to ProceedJobs. ProceedJobs reads the Schedules table, decides which jobs are due,
 * builds a connector from each connection's Type and runs its import or export sequence. After an
 * import the job's EIStore hashes are recomputed, and in scheduler mode its Schedules row gets new
 * times and a result. Every other member reads what Init stored, so Init has to run first.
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
    internal class Program
    {

        /// <summary>
        /// Connection definitions keyed by their Name attribute; a job names its connection through
        /// its Connection attribute, which ProceedJobs looks up here.
        /// </summary>
        public static Dictionary<string, ConnectionData> connectionData;
        /// <summary>
        /// Job definitions keyed by their Name attribute. ProceedJobs walks them once to plan and
        /// once to run, and CleanUp treats their names as the set of valid sources.
        /// </summary>
        public static Dictionary<string, Job> jobs;
        /// <summary>
        /// Name of the connection entry used for the program's own tables, taken from the
        /// InternalConnectionName setting, which defaults to internal.
        /// </summary>
        static string internalConnectionName;
        /// <summary>
        /// Shared connection opened in Init and closed near the end of Main; DbQuery(string) reads
        /// through it, and unless its connection string enables multiple active result sets, an
        /// open reader blocks other commands on it.
        /// </summary>
        public static SqlConnection internalConnection;
        /// <summary>
        /// Writes use this string rather than internalConnection: DbExecute opens a fresh
        /// connection per statement, so an INSERT can run while a reader is still open on the
        /// shared connection, as happens in ProceedJobs.
        /// </summary>
        public static string internalConnectionString;
        /// <summary>
        /// Lowercases the name to match the lowercased keys GetSettings stores, so lookups ignore
        /// case; an unknown name gives null, and a call before Init throws because the dictionary
        /// does not exist yet.
        /// </summary>
        public static string AppSetting(string name)
        {
            return applicationSettings.ContainsKey(name.ToLower()) ? applicationSettings[name.ToLower()] : null;
        }


        /// <summary>
        /// Runs one statement on its own connection, which the using block closes even when the
        /// statement throws; the exception still reaches the caller.
        /// </summary>
        public static void DbExecute(string queryString, string connectionString)
        {

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
            
        }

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
        /// Opens the connection only if it is not already open and leaves it open afterwards; the
        /// caller owns the returned reader, and closing it does not close the connection.
        /// </summary>
        public static SqlDataReader DbQuery(SqlConnection sconn, string sql)
        {
            if (sconn.State != ConnectionState.Open) sconn.Open();
            SqlCommand command = new SqlCommand(sql, sconn);
            return command.ExecuteReader();
        }

        public static SqlDataReader DbQuery(string sql)
        {
            return DbQuery(internalConnection, sql);
        }

        static Dictionary<string, string> applicationSettings;
        static XmlDocument xd;
        /// <summary>
        /// Comma-separated EIStore column names other than the SystemFields, built by Init and
        /// inserted unquoted into CHECKSUM(...) when hashes are updated.
        /// </summary>
        public static string hashFields;


        public static void CloseSQL(SqlConnection conn)
        {
            if (conn != null)
            {
               if (conn.State != ConnectionState.Closed)
               {
                conn.Close();   
               }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal: O'Hara becomes
        /// O''Hara. Null becomes an empty string.
        /// </summary>
        static string SqlString(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters. Settings come first because AppSetting reads them. Connections must be
        /// loaded before the internal one is looked up, which throws KeyNotFoundException if no
        /// connection has that name. The internal connection must be open before DbQuery reads the
        /// schema.
        /// </summary>
        static void Init()
        {
            xd = new XmlDocument();
            // A relative path, so the file is read from the process's current directory; a missing
            // or malformed file throws and stops the program.
            xd.Load("settings.xml");
            GetSettings(xd);
            GetConnections(xd);
            GetJobs(xd);
            internalConnectionName = AppSetting("InternalConnectionName");
            internalConnectionString = connectionData[internalConnectionName].connectionString;
            internalConnection = new SqlConnection(internalConnectionString);
            internalConnection.Open();
            
            // Entries are neither trimmed nor matched case-insensitively, so "PRID, Source" would
            // keep the Source column. With the default list and columns PRID, Source, Name, Mail,
            // DateAdd and HASH, hashFields becomes "Name,Mail", in whatever order the unordered
            // query returns them.
            string[] systemFields = AppSetting("SystemFields").Split(',');
            // Filters by table name only, so a table named EIStore in another schema of the same
            // database adds its columns too.
            SqlDataReader dr = DbQuery("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='EIStore'");
            List<string> tableFields = new List<string>();

            while (dr.Read())
            {
                if (!systemFields.Contains(dr["COLUMN_NAME"].ToString()))
                {
                    tableFields.Add(dr["COLUMN_NAME"].ToString());
                }
            }
            hashFields = string.Join(",", tableFields);
            // Frees the shared connection for the next DbQuery.
            dr.Close();

        }

        /// <summary>
        /// Returns null when the node is null, which is how GetJobs handles a SelectSingleNode
        /// miss, or when the attribute is missing. Attribute names match case-sensitively, as in
        /// XML.
        /// </summary>
        static string GetAttr(XmlNode attr, string name)
        {
            if (attr != null && attr.Attributes[name]!= null)
            {
                return  attr.Attributes[name].Value;
            }
            else
            {
                return null;
            }
        }

        /* get connections */
        static void GetConnections(XmlDocument xd)
        {
            
            // The leading // finds connection elements under a mappings element anywhere in the
            // file.
            XmlNodeList nodeList = xd.SelectNodes("//mappings/connections/connection");
            // Save connection data
            connectionData = new Dictionary<string, ConnectionData>();
            ConnectionData cData;
            foreach (XmlNode data in nodeList)
            {

                cData = new ConnectionData();

                cData.name = GetAttr(data, "Name");
                cData.connectionType = GetAttr(data, "Type");
                cData.connectionString = GetAttr(data, "ConnectionString");
                cData.path = GetAttr(data, "Path");
                cData.delimiter = GetAttr(data, "Delimiter");
                cData.database = GetAttr(data, "Database");
                cData.userName = GetAttr(data, "UserName");
                cData.userPassword = GetAttr(data, "UserPassword");
                cData.timeout = GetAttr(data, "Timeout");
                cData.priority = GetAttr(data, "Priority");
                cData.encoding = GetAttr(data, "Encoding");
                

                // Reads Name directly, so a connection without Name throws NullReferenceException
                // and a repeated Name throws ArgumentException; either one stops Init.
                connectionData.Add(data.Attributes["Name"].Value, cData);

            }
            
        }

        /// <summary>
        /// True only for 1, true or enabled in any letter case; a missing attribute or any other
        /// text, such as yes, gives false.
        /// </summary>
        static bool GetAttrBool(XmlNode job, string attrname)
        {
            string st = GetAttr(job, attrname);
            if (st == null) st = "";

            string trueValues = "1,true,enabled";

            List<string> tlist = trueValues.Split(',').ToList<string>();
            bool result = tlist.Contains(st.ToLower());
            return result;
        }

        /* get jobs */
        static void GetJobs(XmlDocument xd)
        {
            XmlNodeList nodeList = xd.SelectNodes("//mappings/jobs/job");
            jobs = new Dictionary<string, Job>();
            Job sJob;
           

            foreach (XmlNode job in nodeList)
            {
                sJob = new Job();

                sJob.name = GetAttr(job, "Name");
                sJob.direction = GetAttr(job, "Direction");
                sJob.type = GetAttr(job, "Type");
                sJob.table = GetAttr(job, "Table");
                sJob.connection = GetAttr(job, "Connection");
                sJob.forcePSContact = GetAttrBool(job, "ForcePSContact");
                // A job whose State is absent or not a true value never runs, because the run loop
                // requires state.
                sJob.state = GetAttrBool(job, "State");
                sJob.changeWLID = GetAttrBool(job, "ChangeWLID");
                sJob.changePassword = GetAttrBool(job, "ChangePassword");
                sJob.basepath = GetAttr(job, "BasePath");
                string jobOus = GetAttr(job, "OrgUnits");
                // Split on ';' without trimming; when OrgUnits is absent the field is left
                // unassigned.
                if (jobOus != null) sJob.orgunits = jobOus.Split(';').ToList<string>();
                string period = GetAttr(job, "Period");
                // Period defaults to 1 and counts minutes when the next run time is computed; a
                // non-numeric value makes int.Parse throw and stops Init.
                if (period == null) period = "1";
                sJob.period = int.Parse(period);
                sJob.attributes = new List<AttributeItem>();

                XmlNodeList attributes = job.SelectNodes("attributes/item");
                foreach (XmlNode attr in attributes)
                {
                    AttributeItem ai = new AttributeItem();
                    ai.local = GetAttr(attr, "Local");
                    ai.external = GetAttr(attr, "External");
                    ai.filter = GetAttr(attr, "Filter");
                    sJob.attributes.Add(ai);
                }


                sJob.powershellCreate = new List<PSCTemplate>();
                attributes = job.SelectNodes("powershellCreate/item");

                foreach (XmlNode attr in attributes)
                {
                    string command = attr.InnerText.Trim();
                    string description = GetAttr(attr, "Description");
                    sJob.powershellCreate.Add(new PSCTemplate(command, description));
                }

                sJob.powershellUpdate = new List<PSCTemplate>();
                attributes = job.SelectNodes("powershellUpdate/item");

                foreach (XmlNode attr in attributes)
                {
                    string command = attr.InnerText.Trim();
                    string description = GetAttr(attr, "Description");
                    sJob.powershellUpdate.Add(new PSCTemplate(command, description));
                }

                // Items shared by both phases are appended after the phase-specific ones, so they
                // come last in each list.
                attributes = job.SelectNodes("powershellCreateUpdate/item");

                foreach (XmlNode attr in attributes)
                {
                    string command = attr.InnerText.Trim();
                    string description = GetAttr(attr, "Description");
                    sJob.powershellCreate.Add(new PSCTemplate(command, description));
                    sJob.powershellUpdate.Add(new PSCTemplate(command, description));
                }




                // Errors are ignored by default, and only a present IgnoreErrors attribute below
                // changes that.
                sJob.psCreateIgnoreErrors = true;
                sJob.psUpdateIgnoreErrors = true;
                                
                string ignoreErrors = GetAttr(job.SelectSingleNode("powershellCreate"), "IgnoreErrors");
                if (ignoreErrors != null)
                {
                    // Only true in any case, or 1, counts as true; any other present value sets
                    // false, even enabled, which GetAttrBool would accept.
                    sJob.psCreateIgnoreErrors = (ignoreErrors.ToLower() == "true" || ignoreErrors == "1");
                }

                ignoreErrors = GetAttr(job.SelectSingleNode("powershellUpdate"), "IgnoreErrors");
                if (ignoreErrors != null)
                {
                    sJob.psUpdateIgnoreErrors = (ignoreErrors.ToLower() == "true" || ignoreErrors == "1");
                }

                // The combined section can switch both flags on but never off. For example,
                // powershellCreate IgnoreErrors="0" with powershellCreateUpdate IgnoreErrors="1"
                // ends with psCreateIgnoreErrors true.
                ignoreErrors = GetAttr(job.SelectSingleNode("powershellCreateUpdate"), "IgnoreErrors");
                if (ignoreErrors != null)
                {
                    if (ignoreErrors.ToLower() == "true" || ignoreErrors == "1")
                    {
                        sJob.psCreateIgnoreErrors = true;
                        sJob.psUpdateIgnoreErrors = true;
                    }
                }


                // A repeated job name throws ArgumentException and a missing Name throws
                // NullReferenceException, stopping Init.
                jobs.Add(job.Attributes["Name"].Value, sJob);
            }
        }

        /* get settings */
        static void GetSettings(XmlDocument xd)
        {


            // Defaults apply only to names that settings.xml does not define; keys are lowercased
            // when stored, so the file may spell names in any case.
            Dictionary<string, string> shouldBe = new Dictionary<string, string>();
            shouldBe.Add("Debug", "false");
            shouldBe.Add("PowerShellExists", "already,уже");
            shouldBe.Add("PowerShellAbsents", "couldn't be found,не найден");
            shouldBe.Add("InternalConnectionName", "internal");
            shouldBe.Add("SystemFields", "PRID,Source,DateAdd,HASH");
            shouldBe.Add("ADFields", "userprincipalname,givenname,samaccountname,cn,department,displayname,countrycode,name,info,physicaldeliveryofficename,objectcategory,objectclass,description,sn,mail,company,title");
            shouldBe.Add("DatabaseDateFormat", "yyyy-M-d HH:mm:ss");
            shouldBe.Add("ErrorThreshold", "3");
            shouldBe.Add("ConsoleWindowSize", "120");
            shouldBe.Add("PasswordLength", "6");
            shouldBe.Add("LogFile", "log.txt");
            shouldBe.Add("ErrorLevel", "ewsa");
            


            XmlNodeList nodeList = xd.SelectNodes("//mappings/settings/item");
            applicationSettings = new Dictionary<string, string>();
            foreach (XmlNode items in nodeList)
            {
                // An item without Name throws on ToLower, and two names differing only in case
                // throw on Add. An item without Value stores null, which also blocks the default
                // below because the key exists.
                applicationSettings.Add(GetAttr(items, "Name").ToLower(), GetAttr(items, "Value"));
            }


            // Check whether all required properties exist
            foreach (KeyValuePair<string, string> kv in shouldBe)
            {
                if (applicationSettings.ContainsKey(kv.Key.ToLower()) == false)
                {
                    applicationSettings.Add(kv.Key.ToLower(), kv.Value);
                }
            }
        }


        /// <summary>
        /// Plans, then runs, the jobs selected by tp. Planning reads every Schedules row, inserts
        /// rows for jobs the table lacks, and marks a job planned when it is new and enabled,
        /// overdue, or its period changed. Running skips disabled jobs and, in scheduler mode,
        /// unplanned ones.
        /// </summary>
        static void ProceedJobs(TaskParams tp)
        {
            // Prepare scheduling information
            bool taskScheduler = tp.HasFlag(TaskParams.Scheduler); // in Scheduler Mode
            Dictionary<string, ScheduleInfo> si = new Dictionary<string, ScheduleInfo>();
            // This reader stays open on the shared connection through the planning loop, which is
            // why the INSERT there goes through DbExecute's separate connection.
            SqlDataReader dr = DbQuery("SELECT * FROM Schedules ORDER BY schedule_nexttime");
            // Record exist jobs from db to dictionary
            while (dr.Read())
            {
                // A repeated job_id throws on Add, and a NULL period reads as an empty string that
                // makes int.Parse throw. An empty next time reads as the current moment, and the
                // due check compares it with a later DateTime.Now, so such a job counts as due
                // unless both readings fall in the same clock tick.
                si.Add(dr["job_id"].ToString(), new ScheduleInfo()
                {
                    jobName = dr["job_id"].ToString(),
                    period = int.Parse(dr["schedule_period"].ToString()),
                    isPlanned = false,
                    nextRun = (dr["schedule_nexttime"].ToString() == String.Empty ? DateTime.Now : DateTime.Parse(dr["schedule_nexttime"].ToString()))
                });
      
            }

            // dictionary for jobs that should be run
            Dictionary<string, ScheduleInfo> runSchedule = new Dictionary<string, ScheduleInfo>();

            // Compare exist (db) jobs and definitions from the settings.xml
            foreach (KeyValuePair<string, Job> kv in jobs)
            {
                // Built from the XML definition, so the period used from here on is the configured
                // one even when the table holds another.
                ScheduleInfo curInfo = new ScheduleInfo();

                curInfo.jobName = kv.Value.name;
                curInfo.period = kv.Value.period;
                curInfo.state = kv.Value.state;
                curInfo.isPlanned = false;


                // The INSERT sets only the id and period; a new job is planned only when it is
                // enabled.
                if (!si.ContainsKey(kv.Value.name)) // no such job name in internalconnection, insert new job
                {
                    DbExecute(String.Format("INSERT INTO Schedules (job_id,schedule_period) VALUES ('{0}','{1}')", SqlString(curInfo.jobName), curInfo.period));
                    if (kv.Value.state)
                    { // if enabled - set to run
                        curInfo.isPlanned = true;
                    }


                }
                else
                {
                    ScheduleInfo ssi = si[curInfo.jobName];
                    // checking whether next run is past already  and  whether periods are the same
                    if ((ssi.nextRun < DateTime.Now) || (ssi.period != curInfo.period))
                    {
                        curInfo.isPlanned = true;
                    }
                }

                runSchedule.Add(kv.Value.name, curInfo);
            }

            dr.Close();

            

            bool jobsProceeded = false;
            // Main cycle
            foreach (KeyValuePair<string, Job> kv in jobs)
            {
                ScheduleInfo curInfo = runSchedule[kv.Value.name];

                // Runs when the job is enabled and, in scheduler mode, also planned; without -s
                // every enabled job passes regardless of its schedule.
                if (kv.Value.state && !(curInfo.isPlanned == false && taskScheduler == true )) // job is enabled and should be run (nextrun is NOW or params are not scheduler)
                {
                    // This lookup and the connector construction sit outside the try below, so an
                    // unknown Connection name or a throwing constructor ends the whole run instead
                    // of failing one job.
                    ConnectionData cd = connectionData[kv.Value.connection]; // get Connection data

                    EConnectors.ESsource connector = new EConnectors.ESsource(); // create connector variable

                    // Type is matched exactly and case-sensitively; any other value keeps the
                    // plain ESsource created above.
                    switch (cd.connectionType)
                    {
                        case "SQL":
                            connector = new EConnectors.ConnectorSQL(kv.Value);
                            break;
                        case "ODBC":
                            connector = new EConnectors.ConnectorODBC(kv.Value);
                            break;

                        case "LDAP":
                        case "SUNONELDAP":
                            connector = new EConnectors.ConnectorLDAP(kv.Value);
                            break;
                        case "CSV":
                            connector = new EConnectors.ConnectorCSV(kv.Value);
                            break;
                        case "OL":
                        case "LAEMWS":
                            connector = new EConnectors.ConnectorOutlookLive(kv.Value);
                            break;
                        default:
                            break;
                    }
                    bool jobResult = true;

                    try
                    {

                        // A job whose Direction is missing or other than import or export does
                        // nothing here, yet in scheduler mode its schedule is still advanced below
                        // with a successful result.
                        if (kv.Value.direction != null)
                        {
                            // In scheduler mode every import job passes regardless of -a, -i or
                            // -e.
                            if (kv.Value.direction == "import" && (tp.HasFlag(TaskParams.All) || tp.HasFlag(TaskParams.Import) || taskScheduler))
                            {
                                if (!jobsProceeded)
                                {
                                    jobsProceeded = true;
                                }

                                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Line);
                                Logger.WriteLog(String.Format(
                                    "IMPORT: Connecting to datasource \"{0}\" ({1})",
                                    cd.name, cd.connectionType
                                    ), Logger.MessageType.Success);
                                Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);

                                // Connect sits outside the inner try, so Close runs only when
                                // Connect succeeded; an exception from Import or Copy still
                                // reaches the catch below after Close.
                                connector.Connect();
                                try
                                {
                                    connector.Import();
                                    // Calculate imported objects count
                                    Logger.WriteLog("Imported amount: " + connector.AmountImported, Logger.MessageType.Info);
                                    connector.Copy();
                                }
                                finally
                                {
                                    connector.Close();
                                }

                                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Line);

                                // Recomputes HASH over the non-system columns for this job's rows
                                // only, after the connector is closed; the job name is escaped
                                // with SqlString, while hashFields goes in as a raw column list.
                                DbExecute(String.Format(
                                    "UPDATE EIStore SET HASH=CHECKSUM({0}) WHERE [Source]='{1}'",
                                    hashFields,
                                    SqlString(kv.Value.name)
                                    ), internalConnectionString);
                                Logger.WriteLog("Hashes updated", Logger.MessageType.Info);

                            }
                            else if (kv.Value.direction == "export" && (tp.HasFlag(TaskParams.All) || tp.HasFlag(TaskParams.Export) || taskScheduler))
                            {
                                jobsProceeded = true;
                                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Line);
                                Logger.WriteLog(String.Format(
                                    "EXPORT: Connecting to datasource \"{0}\" ({1})",
                                    cd.name, cd.connectionType
                                    ), Logger.MessageType.Success);
                                Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);


                                connector.Connect();

                                Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
                                Logger.WriteLog(String.Format(
                                "Export started"
                                ), Logger.MessageType.Warning);
                                try
                                {
                                    connector.Export();
                                    Logger.WriteLog(String.Format(
                                        "Export finished"
                                    ), Logger.MessageType.Warning);

                                    Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Line);
                                }
                                finally
                                {
                                    connector.Close();
                                }
                                Logger.WriteLog(String.Format(
                                    "Connection closed"
                                ), Logger.MessageType.Info);
                            }
                        }
                        
                    }
                    catch (Exception e)
                    {
                        jobResult = false;
                        Logger.WriteLog("ERROR: " + e.Message, Logger.MessageType.Error);
                    }

                    // Schedules change only in scheduler mode and only for planned jobs, with
                    // failed ones stored as result 0. The next time is the current time, read
                    // after the job finished, plus the period in minutes: a run ending at 10:00
                    // with period 30 stores 10:30, formatted with DatabaseDateFormat.
                    if (taskScheduler && curInfo.isPlanned)
                    {
                        string convertedTime = DateTime.Now.ToString(AppSetting("DatabaseDateFormat"));
                        string convertedNextTime = DateTime.Now.AddMinutes(curInfo.period).ToString(AppSetting("DatabaseDateFormat"));
                        DbExecute(String.Format("UPDATE Schedules SET schedule_lasttime = '{0}', schedule_nexttime = '{1}', schedule_result = {2}, schedule_period = {3} WHERE job_id='{4}'",
                                convertedTime,
                                convertedNextTime,
                                (jobResult ? 1 : 0),
                                curInfo.period,
                                SqlString(curInfo.jobName)
                            ));
                        Logger.WriteLog("Schedules updated", Logger.MessageType.Info);
                    }

                }
            }

            if (!jobsProceeded)
            {
                Logger.WriteLog("No jobs to proceed", Logger.MessageType.Warning);
            }
        }

        /// <summary>
        /// Deletes EIStore and Statuses rows whose source is not a configured job name, so removing
        /// a job from settings.xml drops its stored data on the next run with arguments. With no
        /// jobs configured the list is empty, and the resulting IN () is invalid SQL that throws
        /// out of Main.
        /// </summary>
        private static void CleanUp()
        {
            // Get all existing job names
            var sources = jobs
                .Select(cd => "'"+ SqlString(cd.Value.name) +"'");

            string sourcesString = String.Join(",", sources);
            string sqlClean = "";
            // Clean EIStore
            sqlClean = String.Format("DELETE FROM EIStore WHERE NOT ([Source] IN ({0}))",sourcesString);
            DbExecute(sqlClean);
            // Clean Statuses
            sqlClean = String.Format("DELETE FROM Statuses WHERE NOT ([source] IN ({0}))",sourcesString);
            DbExecute(sqlClean);
        }

        /// <summary>
        /// Init runs before the argument check, so even printing the usage needs a readable
        /// settings.xml and a reachable internal database.
        /// </summary>
        private static void Main(string[] args)
        {


            Init();

            

            // The logger is configured from settings, so it can start only after Init;
            // ConsoleWindowSize must parse as an integer.
            Logger.Initialize(int.Parse(AppSetting("ConsoleWindowSize")), AppSetting("ErrorLevel"), AppSetting("LogFile"));

            Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Attention);
            Logger.WriteLog("Education Fellows Synchronizer ver. 1.0 RC (C) 2011 Jordan Reed // Contoso Region", Logger.MessageType.Info);


            // With no arguments only the usage text is printed: no cleanup runs and no jobs run.
            if (args.Count() == 0)
            {
                Console.WriteLine();
                Console.WriteLine("Usage instructions.");
                Console.WriteLine();
                Console.WriteLine("eisync.exe [-a] [-i] [-e] [-s] [-p]");
                Console.WriteLine();
                Console.WriteLine("-a - execute All jobs");
                Console.WriteLine("-i - execute Import jobs only");
                Console.WriteLine("-e - execute Export jobs only");
                Console.WriteLine("-s - execute jobs with Scheduler");
                Console.WriteLine("-p - pause console after Jobs execution");
                Console.WriteLine();
                Console.WriteLine("You can combine parameters. Scheduler mode has higher priority than -a, -i, and -e.");
                Console.WriteLine();
            }
            else
            {

                Logger.WriteLog("Started",Logger.MessageType.Attention);
                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Attention);
                // Cleanup runs for any non-empty argument list, even one holding only -p or
                // unknown flags. Such a list leaves tp at None, so ProceedJobs still looks up
                // connections and builds connectors but runs no import or export, and it logs that
                // there were no jobs.
                CleanUp();


                TaskParams tp = TaskParams.None;

                // Flags must match exactly, so -I or /i is ignored; matching flags combine with
                // bitwise OR.
                if (args.Contains("-i")) tp |= TaskParams.Import;
                if (args.Contains("-e")) tp |= TaskParams.Export;
                if (args.Contains("-a")) tp |= TaskParams.All;
                if (args.Contains("-s")) tp |= TaskParams.Scheduler;

                ProceedJobs(tp);

                internalConnection.Close();

                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Attention);
                Logger.WriteLog("Jobs have been finished.", Logger.MessageType.Attention);
                Logger.WriteDashLine(Logger.LineChars.Upper, Logger.MessageType.Attention);
                Logger.Finalize();

                if (args.Contains("-p"))
                {
                    Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
                    Logger.WriteLog("Console paused. Press any key to continue. If you need automatic console closing, don't use -p parameter.", Logger.MessageType.Line);
                    Console.ReadKey();
                }
            }

            


        }



    }

}
