/*
 * Base class for connectors that stages imported data, moves it into EIStore and provisions
 * accounts from it. Subclass imports call CreateTempTable and StoreTempLine to fill a per-job
 * table on Program.internalConnection. Copy reads that table back and expands attribute templates,
 * dropping rows that fail attribute filters, then replaces the job's EIStore rows. Copy sizes its
 * buffer with AmountImported, so it has to run after the import. Export selects pending EIStore
 * rows and passes each through CreateLine and UpdateLine, recording results in Logs and Statuses.
 * All local SQL goes through one lazily created sqlCommand, which Close relies on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using AldeNia;

namespace EConnectors
{
    public class ESsource
    {
        public string CurrentWLID { get; set; }
        public int AmountImported { get; set; }
        public int AmountCopied { get; set; }
        /// <summary>
        /// Created by the first Execute call and reused for every later local statement.
        /// </summary>
        public SqlCommand sqlCommand;
        public Job job;
        public ConnectionData cd;
        public bool IsConnected { get; set; }
        /// <summary>
        /// Column list shared by CreateTempTable, StoreTempLine and Export; InitHeaders overwrites
        /// it with the local attribute names.
        /// </summary>
        List<string> fields;
        string fieldsString;
        public string tempTable;
        bool isCustomEncoding;
        string sourceEncoding;
        string destinationEncoding = "Unicode";
        /// <summary>
        /// The numeric values are written to the log and status tables. Because status_count adds
        /// the status, a success (0) leaves the count unchanged and an error (1) raises it by one.
        /// </summary>
        enum ProvisionStatus
        {
            Success = 0,
            Error = 1
        };
        /// <summary>
        /// Stored as log_category in Logs.
        /// </summary>
        enum LogCategory
        {
            Create = 1,
            Update = 2
        };

        public void Init(Job _job)
        {
            job = _job;
            cd = Program.connectionData[job.connection];
            // Formatting temporary table name.
            tempTable = "tmp_" + job.name;
            AmountImported = 0;
            // A configured encoding turns on DecodeValue in StoreTempLine; without one, values are
            // stored unchanged.
            isCustomEncoding = (cd.encoding != null);
            sourceEncoding = ((cd.encoding != null) ? cd.encoding : "Unicode");
        }

        public virtual void Connect()
        { }

        public virtual void Import()
        { }

        /// <summary>
        /// The empty string returned here is what Export treats as a successful create; subclasses
        /// override it to do the real work.
        /// </summary>
        public virtual string CreateLine(Dictionary<string, string> attrs)
        {
            // debug
            if (Program.AppSetting("debug") == "true")
            {
                Logger.WriteLog("Created " + CurrentWLID);
            }
            return "";
        }

        /// <summary>
        /// Returning empty marks the update as successful in Export.
        /// </summary>
        public virtual string UpdateLine(Dictionary<string, string> attrs)
        {
            if (Program.AppSetting("debug") == "true")
            {
                Logger.WriteLog("Updated " + CurrentWLID);
            }
            return "";
        }

        public virtual void Close()
        {            
            Logger.WriteLog(string.Format("Total amount of affected accounts: {0}", AmountImported));
            // Dropping the temp table runs Execute, which creates sqlCommand if needed, so its
            // connection exists when it is closed on the next line.
            DeleteTempTable();
            Program.CloseSQL(sqlCommand.Connection);
            Logger.WriteLog(string.Format("Connector for job '{0}' is closed.", job.name));
        }

        private static string EscapeSql(object value)
        {
            // Null becomes an empty string and single quotes are doubled, e.g. O'Neil becomes
            // O''Neil.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private string JoinSQLValues(List<string> values)
        {
            // Example: ["O'Neil","x"] becomes 'O''Neil','x'.
            var result = values.Select(value => "'" + value.Replace("'", "''") + "'");
            return string.Join(",", result);
        }

        private void InitHeaders()
        {
            // Only attributes that map to an external field are selected. These are the local
            // column names Export reads from EIStore.
            fields = job.attributes.Where(attr => attr.external != null && attr.external != string.Empty).Select(attr => attr.local).ToList();
            fieldsString = string.Join(",", fields);
        }

        void PutLog(SqlDataReader mdr, string CurrentWLID, string password, LogCategory category, ProvisionStatus status, string result)
        {
            string Timestamp, source;
            Timestamp = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));
            source = job.name;
            // PRID comes from the current Export row. The timestamp uses the DatabaseDateFormat
            // setting.
            string lquery = string.Format("INSERT INTO Logs(PRID,log_date,log_status,log_category,log_message,source) VALUES ('{0}', '{1}', {2}, {3}, '{4}','{5}')", EscapeSql(mdr["PRID"]), Timestamp, (int)status, (int)category, result.Replace("'", "''"), EscapeSql(source));
            Program.DbExecute(lquery);
        }

        void PutStatus(SqlDataReader mdr, string CurrentWLID, string password, ProvisionStatus status, string result)
        {
            string Timestamp, source;
            List<string> queries;
            Timestamp = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));
            source = job.name;
            queries = new List<string>();
            // An empty IsCreated means the left join found no Statuses row for this source, so one
            // is inserted before the update.
            if (mdr["IsCreated"].ToString() == string.Empty)
            {
                queries.Add(string.Format("INSERT INTO Statuses(PRID,source) VALUES ('{0}','{1}')", EscapeSql(mdr["PRID"]), EscapeSql(source)));
            }
            queries.Add(string.Format("UPDATE Statuses SET status_date = '{1}', status_status = {2}, status_result = '{3}', status_wlid = '{4}', status_password = '{5}', HASH = '{6}', source = '{7}', status_count = status_count + {2} WHERE PRID = '{0}' AND source='{7}'", EscapeSql(mdr["PRID"]), Timestamp, (int)status, result.Replace("'", "''"), EscapeSql(CurrentWLID), EscapeSql(password), EscapeSql(mdr["HASH"]), EscapeSql(job.name)));
            // An "Absents" result removes the status row after the update.
            if (result == "Absents")
            {
                queries.Add(string.Format("DELETE FROM Statuses WHERE PRID = '{0}' AND source='{1}'", EscapeSql(mdr["PRID"]), EscapeSql(source)));
            }
            foreach (string query in queries)
            {
                Program.DbExecute(query);
            }
        }

        /// <summary>
        /// Sends each EIStore row that still needs provisioning to CreateLine and UpdateLine. Any
        /// exception ends the whole pass: it is logged, and the reader is closed.
        /// </summary>
        public void Export()
        {
            InitHeaders();
            string source = job.name;
            // Without the setting, rows with five or more recorded errors stop being retried.
            int errorThreshold = Program.AppSetting("ErrorThreshold") == null ? 5 : int.Parse(Program.AppSetting("ErrorThreshold"));
            // Example: local Dept with filter "A,B" gives (Dept = 'A' OR Dept = 'B'); filters on
            // several attributes are joined with AND.
            string filters = string.Join(" AND ", job.attributes.Where(attr => attr.filter != string.Empty && attr.filter != null).Select(attr => "(" +
                string.Join(" OR ", attr.filter.Split(',').Select(str => string.Format("{0} = '{1}'", attr.local, EscapeSql(str)))) + ")"));
            // Selects rows with no status yet, a changed HASH or a non-zero last status, and with
            // status_count below the threshold.
            string query = string.Format("SELECT a.PRID,a.HASH,b.status_status as IsCreated,b.status_count, {0} FROM EIStore a LEFT JOIN Statuses b ON (a.PRID = b.PRID AND (b.source = '{1}' or b.source IS NULL)) WHERE ((a.HASH <> b.HASH OR b.HASH IS NULL OR b.status_status IS NULL) or b.status_status <> '0')  AND (b.status_count<{3} or b.status_count is NULL)" + (filters != string.Empty ? " AND ("+filters+")" : "") + "ORDER BY status_status", fieldsString, EscapeSql(source), errorThreshold, errorThreshold);
            SqlDataReader mdr = Program.DbQuery(query);
            try
            {
                while (mdr.Read())
                {
                    Dictionary<string, string> karr = new Dictionary<string, string>();
                    bool isExternalUpdate = false;
                    foreach (string field in fields)
                    {
                        // Brackets are stripped because reader column names are unbracketed.
                        string f = field.Replace("[", "").Replace("]", "");
                        karr.Add(f, mdr[f].ToString().Trim());
                    }
                    // WindowsLiveID and DisplayName must be among the selected fields, since both
                    // are read directly.
                    CurrentWLID = karr["WindowsLiveID"];
                    string password = karr.ContainsKey("Password") ? karr["Password"] : "";
                    if (password == null || password == string.Empty)
                        password = System.Guid.NewGuid().ToString().Replace("-", "").Substring(0, 8);
                    // The account and password are passed under underscore-prefixed keys, and the
                    // plain keys are removed.
                    karr.Add("_Password", password);
                    karr.Remove("Password");
                    karr.Add("_WindowsLiveID", CurrentWLID);
                    karr.Remove("WindowsLiveID");
                    if (karr["DisplayName"] == string.Empty) karr.Remove("DisplayName");
                    if (!isExternalUpdate)
                    {
                        Logger.WriteLog(CurrentWLID + ": ");
                        var istat = new List<string>();
                        ProvisionStatus pstatus = ProvisionStatus.Success;
                        string result = "";
                        // Creation is tried when there is no status yet or the last status was an
                        // error.
                        if (mdr["IsCreated"].ToString() == "" || mdr["IsCreated"].ToString() == "1")
                        {
                            result = CreateLine(karr);
                            istat.Add(result);
                            // A create counts as successful when it returns empty or "Exists".
                            pstatus = (result == string.Empty || result == "Exists" && !result.Contains("EASI")) ? ProvisionStatus.Success : ProvisionStatus.Error;
                            PutLog(mdr, CurrentWLID, password, LogCategory.Create, pstatus,result);
                        }
                        // The update runs after a successful create, or directly when the last
                        // status was success and no create was tried.
                        if (pstatus == ProvisionStatus.Success)
                        {
                            result = UpdateLine(karr);
                            pstatus = (result == string.Empty) ? ProvisionStatus.Success : ProvisionStatus.Error;
                            istat.Add(result);
                            PutLog(mdr, CurrentWLID, password, LogCategory.Update, pstatus, result);

                        }
                        // updating status
                        PutStatus(mdr, CurrentWLID, password, pstatus, result);
                        if (pstatus == ProvisionStatus.Success)
                        { Logger.AppendLog(string.Format("Done ({0})",string.Join(",",istat.Select(res=>res==""?"Success":res)))); }
                        else
                        {
                            Logger.AppendLog(string.Format("ERROR: '{0}'", result));
                        }

                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog("Error occured: " + e.Message);
            }
            finally
            {
                mdr.Close();
            }
        }

        /// <summary>
        ///Выполняет инструкцию SQL в SQL-базе локального хранилища.
        /// </summary>
        /// <param name="sql">SQL-инструкция</param>
        public void Execute(string sql)
        {
            // The command is bound to Program.internalConnection once. Later calls only change its
            // text.
            if (sqlCommand == null)
            {
                sqlCommand = new SqlCommand(sql, Program.internalConnection);
            }

            // Reopens the connection, which CreateTempTable closes after use.
            if (sqlCommand.Connection.State != System.Data.ConnectionState.Open)
            {
                sqlCommand.Connection.Open();
            }
            sqlCommand.CommandText = sql;
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Создает временную таблицу для резервного хранения импортированных данных. 
        /// </summary>
        /// <param name="_fields">Перечень полей таблицы.</param>
        public void CreateTempTable(List<string> _fields)
        {
            // These names become the columns for StoreTempLine's inserts.
            fields = _fields;
            // Any leftover table with the same name is dropped before it is recreated.
            Execute(string.Format("IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}') DROP TABLE {0}", tempTable));
            // Every column is a nullable nvarchar(MAX). A "]" in a name is doubled, e.g. a]b
            // becomes [a]]b].
            var tfields = fields.Select(field => string.Format("[{0}] [nvarchar](MAX)  NULL", field.Replace("]", "]]")));
            Execute("CREATE TABLE " + tempTable + " (" + string.Join(",", tfields) + ") ON [PRIMARY]");
            Logger.WriteLog(string.Format("Temporary table '{0}' for job '{1}' was created", tempTable,job.name));
            sqlCommand.Connection.Close();
        }

        private string DecodeValue(string input)
        {
            // Gets the string's UTF-16 bytes, reads them back in the source encoding and removes
            // NUL characters.
            destinationEncoding = "Unicode";
            return Encoding.GetEncoding(sourceEncoding).GetString(Encoding.GetEncoding(destinationEncoding).GetBytes(input)).Replace("\0", "");
        }

        /// <summary>
        /// Добавляет строку в базу данных импорта.
        /// </summary>
        /// <param name="values">Строковый список значений параметров.</param>
        public void StoreTempLine(List<string> values)
        {
            // values must have the same count and order as fields.
            string valueslist = string.Join(",", values.Select(val => string.Format("'{0}'", (isCustomEncoding ? DecodeValue(val) : val).Replace("'", "''"))));
            fieldsString = string.Join(",", fields.Select(field => string.Format("[{0}]", field.Replace("]", "]]"))));
            string query = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tempTable, fieldsString, valueslist);
            if (AmountImported > 32405 && Debugger.IsAttached)
                Debugger.Break();
            try
            {
                // A failed insert is logged and skipped, but AmountImported still counts it.
                Execute(query);
            }
            catch (Exception e)
            {
                Logger.WriteLog("Internal Store saving error: " + e.Message);
            }
            AmountImported++;
        }

        /// <summary>
        /// Удаляет временную таблицу.
        /// </summary>
        public void DeleteTempTable()
        {
            if (tempTable != null)
            {
                // tempTable is set by Init, so the drop runs for any initialized connector.
                Execute(string.Format("IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}') DROP TABLE {0}", tempTable));
                Logger.WriteLog(string.Format("Temporary table '{0}' was deleted.", tempTable));
            }
        }

        /// <summary>
        /// Копирует временную таблицу во внутреннее хранилище приложения.
        /// </summary>
        public void Copy()
        {
            /* Processing:
             * Data Extraction from temporary storage.
             * Text corrections.
             * Verifying.
             * Inserting into main storage.
             */

            // Clean Internal Store.
            Execute(string.Format("DELETE FROM EIStore WHERE Source='{0}'",EscapeSql(job.name)));
            // Data extraction is performed.
            string[] isqlvalues = new string[AmountImported];
            // The TemplatePattern setting is expected to give group 1 a column name and groups 2
            // and 3 optional start and end positions.
            Regex templatePattern = new Regex(Program.AppSetting("TemplatePattern"));
            string templateValue;
            // Counts the kept rows and indexes the next free slot in isqlvalues.
            int j=0;
            SqlDataReader mdr = Program.DbQuery(string.Format("SELECT * FROM [{0}]", tempTable));
            List<string> colnames = new List<string>();
            for (int i = 0; i < mdr.FieldCount; i++)
            {
                // Names are lowercased to match the lowercased template field names.
                colnames.Add(mdr.GetName(i).ToLower());
            }
            try
            {
                while (mdr.Read())
                {
                    //Data row
                    List<string> islist = new List<string>();
                    bool keep = true;
                    foreach (AttributeItem item in job.attributes)
                    {
                        string fieldvalue = item.external;
                        // template processing
                        MatchCollection matches = templatePattern.Matches(fieldvalue);
                        foreach (Match match in matches)
                        {
                            string fieldname = match.Groups[1].Value.ToLower();
                            int sIndex = match.Groups[2].Value == "" ? 0 : int.Parse(match.Groups[2].Value);
                            int eIndex = match.Groups[3].Value == "" ? 0 : int.Parse(match.Groups[3].Value);
                            // With only a start, e.g. 3 on "Johnson", the result is the first 3
                            // characters, "Joh". It applies only when the value is longer than
                            // that.
                            if (sIndex!=0 & eIndex==0 && colnames.Contains(fieldname) && mdr[fieldname].ToString().Length>sIndex)
                            {
                                templateValue = mdr[fieldname].ToString().Substring(0, sIndex);
                            }
                            else if(sIndex!=0 & eIndex!=0 && colnames.Contains(fieldname) && mdr[fieldname].ToString().Length>eIndex)
                            {
                                // Start 2 and end 5 on "Johnson" take Substring(2,3), giving
                                // "hns". It needs a value longer than the end.
                                templateValue = mdr[fieldname].ToString().Substring(sIndex,eIndex - sIndex);
                            }
                            else
                            {
                                // Other cases use the whole value, including a start of 0. An
                                // unknown column gives an empty string.
                                if (colnames.Contains(fieldname))
                                    templateValue = mdr[fieldname].ToString();
                                else
                                    templateValue = "";
                            }
                            fieldvalue = fieldvalue.Replace(match.Value, templateValue);
                        }
                        islist.Add(fieldvalue);
                        // A row is kept only if every filtered attribute's expanded value appears
                        // in its comma-separated list.
                        if (item.filter != string.Empty & item.filter != null)
                        {
                            string [] items = item.filter.Split(',');
                            if(!items.Contains(fieldvalue))
                            { keep = false;  }
                        }
                    }
                    if(keep)
                        isqlvalues[j++] = JoinSQLValues(islist);
                }
            }
            finally
            {
                mdr.Close();
            }
            Logger.WriteLog("Copying into EIStore");
            // Column order follows job.attributes, matching the order of values in islist.
            string fieldslist = string.Join(",", job.attributes.Select(ai => ai.local));
            // All rows in one Copy share a single timestamp.
            string datetime = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));
            for (int i = 0; i < j; i++)
            {
                Execute(string.Format("INSERT INTO EIStore ({0},Source,DateAdd) VALUES ({1},'{2}','{3}')", fieldslist, isqlvalues[i], EscapeSql(job.name), datetime));
            }
        }
    }
}
