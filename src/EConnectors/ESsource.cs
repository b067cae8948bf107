/*
 * Holds the shared import and export pipeline for connectors, working against SQL Server. On
 * import, a subclass calls Init and then CreateTempTable, calls StoreTempLine once per row to fill
 * a per-job temporary table, and Copy maps those rows through the job's attribute templates into
 * EIStore under this job's source name. Export selects EIStore rows whose hash or status in
 * Statuses calls for work. It runs the virtual CreateLine and UpdateLine for each row and records
 * the outcome through PutLog and PutStatus. Execute reuses a single SqlCommand on
 * Program.internalConnection, and Close relies on that command already existing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using AldeNia;
using System.Text.RegularExpressions;

namespace EConnectors
{
    public class ESsource
    {
      
        public SqlCommand sqlCommand;
        public Job job;
        public ConnectionData cd;

        /// <summary>
        /// Holds the result of one create or update step, so Export can build its summary line
        /// after both steps have run.
        /// </summary>
        private struct ExportResult
        {
            public ProvisionStatus provisionStatus;
            public LogCategory logCategory;
            public string result;

            public ExportResult(LogCategory _logCategory, ProvisionStatus _provisionStatus, string _result)
            {
                this.logCategory= _logCategory;
                this.provisionStatus = _provisionStatus;
                this.result = _result;
            }
        }


        /// <summary>
        /// Values are stored as integers in Logs.log_category.
        /// </summary>
        public enum LogCategory
        {
            CreateAccount = 1,
            UpdateAccount = 2,
            CreateAccountCustom = 3,
            UpdateAccountCustom = 4,
            ChangeWLID=5,
            ChangePassword = 6
        }

        /// <summary>
        /// Stored in Statuses.status_status, where Export's query treats '0' as done and anything
        /// else as needing a retry.
        /// </summary>
        public enum ProvisionStatus
        {
            Success=0,
            Error=1

        }

        /// <summary>
        /// Column names shared by the temporary-table and export steps: CreateTempTable sets them
        /// from the file headers, and InitHeaders replaces them with attribute local names.
        /// </summary>
        private List<string> fields;

        private string fieldsString;

        public string tempTable;

        private bool isCustomEncoding;

        private string sourceEncoding;

        private string destinationEncoding = "Unicode";

        private string currentWLID;

        public string CurrentWLID
        {
            get { return currentWLID; }
            set { currentWLID = value; }
        }
        private int amountImported;

        public int AmountImported
        {
            get { return amountImported; }
            set { amountImported = value; }
        }
        private int amountCopied;

        public int AmountCopied
        {
            get { return amountCopied; }
            set { amountCopied = value; }
        }
        private bool isConnected;

        public bool IsConnected
        {
            get { return isConnected; }
            set { isConnected = value; }
        }


        public void Init(Job _job)
        {

            job = _job;
            // Looks up the connection settings by the job's connection key, so an unknown key
            // throws here.
            cd = Program.connectionData[job.connection];
            // Table name is built from the job name, so each job gets its own temporary table and
            // reuses it on every run.
            tempTable = "tmp_" + job.name;
            AmountImported = 0;



            // With no configured encoding, values are stored unchanged, because StoreTempLine
            // converts only when isCustomEncoding is set.
            isCustomEncoding = cd.encoding != null;
            sourceEncoding = cd.encoding == null ? "Unicode" : cd.encoding;


        }

        public virtual void Connect()
        {

        }
        public virtual void Import()
        {
        }
        /// <summary>
        /// The base version returns an empty string, which Export counts as success; subclasses
        /// return a non-empty message to signal an error.
        /// </summary>
        public virtual string CreateLine(Dictionary<string, string> attrs)
        {
            if (Program.AppSetting("debug") == "true") Logger.WriteLog("Created " + CurrentWLID, Logger.MessageType.Info);
            return "";
        }
        public virtual string UpdateLine(Dictionary<string, string> attrs)
        {
            if (Program.AppSetting("debug") == "true")
                Logger.WriteLog("Updated " + CurrentWLID, Logger.MessageType.Info);
            return "";
        }
        /// <summary>
        /// The temporary table is dropped before the connection closes. DeleteTempTable goes
        /// through Execute, which creates sqlCommand and reopens the connection if needed, so
        /// sqlCommand is set by the time its connection is closed.
        /// </summary>
        public virtual void Close()
        {
            Logger.WriteLog(String.Format("Data copied, closing connection. Amount of copied accounts: {0}", AmountCopied), Logger.MessageType.Warning);
            Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
            DeleteTempTable();
            Program.CloseSQL(sqlCommand.Connection);
            Logger.WriteLog(String.Format("Connector for job '{0}' is closed.", job.name), Logger.MessageType.Info);
        }


        //------------SHARED STUFF-------------

        private string JoinSQLValues(List<string> values)
        {

            // Each value is wrapped in single quotes with embedded quotes doubled, so it's becomes
            // 'it''s'.
            var ret = from value in values
                      select "'" + value.Replace("'", "''") + "'";

            return string.Join(",", ret);
        }

        private void InitHeaders()
        {
            // Only attributes with an external mapping take part in export, and their local names
            // go straight into Export's SELECT list.
            fields = job.attributes.Where(attr => attr.external != null && attr.external != string.Empty).Select(attr => attr.local).ToList<string>();
            fieldsString = string.Join(",", fields);
        }

        public void PutLog(Dictionary<string, object> mdr, string CurrentWLID, string password, LogCategory category, ProvisionStatus status, string result, string errorText = "")
        {


            // Passes the row's PRID through as text; a row without a PRID key throws.
            PutLog(mdr["PRID"].ToString(), CurrentWLID, password, category, status, result, errorText);

        }
        public void PutLog(string PRID, string CurrentWLID, string password, LogCategory category, ProvisionStatus status, string result, string errorText = "")
        {

            string d = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));
            string source = job.name;
            // The message column holds result and errorText joined together. Export passes an
            // empty result and the connector's message as errorText.
            string s = String.Format("INSERT INTO Logs(PRID,log_date,log_status,log_category,log_message,source) VALUES ('{0}', '{1}', {2}, {3}, '{4}','{5}')", PRID.Replace("'", "''"), d, (int)status, (int)category, (result + errorText).Replace("'", "''"), source);

            Program.DbExecute(s);
        }

        public void PutStatus(Dictionary<string, object> mdr, string CurrentWLID, string password, ProvisionStatus status, string result)
        {
            string d = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));
            string source = job.name;
            string prid = mdr["PRID"].ToString().Replace("'", "''");

            List<string> statements = new List<string>();

            // IsCreated is b.status_status from the left join, so it is empty when no Statuses row
            // exists for this source yet. The INSERT has to come before the UPDATE so the UPDATE
            // has a row to fill.
            if (mdr["IsCreated"].ToString() == string.Empty)
            {
                statements.Add(String.Format("INSERT INTO Statuses(PRID,source) VALUES ('{0}','{1}')", prid, source));
            }
            // On success status_count is reset to 0, and on error it goes up by one. Export stops
            // picking a row once this count reaches ErrorThreshold.
            statements.Add(String.Format("UPDATE Statuses SET status_date = '{1}', status_status = {2}, status_result = '{3}', status_wlid = '{4}', status_password = '{5}', HASH = '{6}', source = '{7}', status_count = {8} WHERE PRID = '{0}' AND source='{7}'", prid, d, (int)status, result.Replace("'", "''"), CurrentWLID.Replace("'", "''"), password.Replace("'", "''"), mdr["HASH"].ToString().Replace("'", "''"), job.name, status == ProvisionStatus.Success ? "0" : "status_count + 1"));
            // A result of exactly "Absents" removes the status row after it has been written, so
            // the account is treated as new on the next run.
            if (result == "Absents")
            {
                statements.Add(String.Format("DELETE FROM Statuses WHERE PRID = '{0}' AND source='{1}'", prid, source));
            }

            foreach (String s in statements)
            {
                Program.DbExecute(s);
            }
        }

        /// <summary>
        /// Only the create and update categories have labels; every other category gives an empty
        /// string.
        /// </summary>
        private string GetLogCategory(LogCategory lc)
        {
            string r = "";
            switch (lc)
            {
                case LogCategory.CreateAccount: r = "Create";
                    break;
                case LogCategory.UpdateAccount: r = "Update";
                    break;
                
            }
            return r;
        }


        public void Export()
        {
            InitHeaders();
            string jobName = job.name;
            // Settings that are missing fall back to 5 failed attempts and a 6-character password;
            // a value that isn't numeric makes int.Parse throw.
            int ErrorThreshold = Program.AppSetting("ErrorThreshold") == null ? 5 : int.Parse(Program.AppSetting("ErrorThreshold"));
            int PasswordLength = Program.AppSetting("PasswordLength") == null ? 6 : int.Parse(Program.AppSetting("PasswordLength"));

            // Each attribute filter "a,b" becomes "(local = 'a' OR local = 'b')", and the groups
            // are joined with AND. Copy applies the same filters when rows are loaded.
            string filter = string.Join(" AND ", job.attributes.Where(attr => attr.filter != string.Empty && attr.filter != null).Select(attr => "(" + string.Join(" OR ", attr.filter.Split(',').Select(str => String.Format("{0} = '{1}'", attr.local, str))) + ")"));
            // Picks rows with no status yet, a changed HASH, or a non-zero status, while skipping
            // those that have failed ErrorThreshold times or more. Ordering by status_status puts
            // rows with no status first.
            string sqlTail = String.Format("FROM EIStore a LEFT JOIN Statuses b ON (a.PRID = b.PRID AND (b.source = '{0}' or b.source IS NULL)) WHERE ((a.HASH <> b.HASH OR b.HASH IS NULL OR b.status_status IS NULL) or b.status_status <> '0')  AND (b.status_count<{1} or b.status_count is NULL)" + (filter != String.Empty ? " AND (" + filter + ")" : "") + "ORDER BY status_status", jobName, ErrorThreshold);


            string sql = String.Format("SELECT a.PRID,a.HASH,b.status_status as IsCreated,b.status_count,b.status_wlid,b.status_password,{0} ", fieldsString) + sqlTail;



            SqlDataReader rdr = Program.DbQuery(sql);

            Logger.WriteLog("Creating cache of accounts to proceed", Logger.MessageType.Info);


            // Every row is read into memory and the reader is closed in finally before any per-row
            // work starts, so the database calls in the loop run with no reader open.
            ArrayList accounts_cache = new ArrayList();

            try
            {
                while (rdr.Read())
                {
                    Dictionary<string, object> dRow = new Dictionary<string, object>();

                    for (int i = 0; i < rdr.FieldCount; i++)
                    {

                        // When two columns share a name, the first one wins; for example, a field
                        // named PRID keeps the value of a.PRID.
                        if (!dRow.ContainsKey(rdr.GetName(i)))
                        {
                            dRow.Add(rdr.GetName(i), rdr.GetValue(i));
                        }
                    }
                    accounts_cache.Add(dRow);
                }

                Logger.WriteLog("Cache succesfully created.", Logger.MessageType.Info);

            }
            catch (Exception e)
            {
                Logger.WriteLog("Cache creation failed. Error: " + e.Message, Logger.MessageType.Error);
                throw;
            }
            finally
            {
                rdr.Close();
            }


            int total = accounts_cache.Count;
            int counter = 1;

            Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
            Logger.WriteLog(string.Format("Starting operations. Amount to proceed: {0}", total), Logger.MessageType.Info);
            Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);

     
            // A single try wraps the whole loop, so an exception in any row is logged and ends
            // processing for all the rows after it.
            try
            {



                foreach (Dictionary<string, object> row in accounts_cache)
                {
                    Dictionary<string, string> attrs = new Dictionary<string, string>();
                    bool _skip = false;

                    foreach (string f in fields)
                    {
                        // Attribute local names may be written in brackets, while the cached
                        // columns are keyed without them, so "[Name]" is looked up as "Name".
                        string ff = f.Replace("[", "").Replace("]", "");
                        attrs.Add(ff, row[ff].ToString().Trim());

                    }

                    attrs.Add("_PRID", row["PRID"].ToString());
                    attrs.Add("_status_WLID", row["status_wlid"].ToString());
                    attrs.Add("_status_Password", row["status_password"].ToString());


                    // A WindowsLiveID field is required, and the value must contain '@' for the
                    // _Domain split below; without either, the remaining rows are abandoned.
                    CurrentWLID = attrs["WindowsLiveID"];


                    string password = attrs.ContainsKey("Password") ? attrs["Password"] : "";
                    //Выставление пароля в учетке, если не существует
                    if (!attrs.ContainsKey("Password") && attrs["_status_Password"] != String.Empty) password = attrs["_status_Password"];

                    // A password generated here is 32 hex digits cut to PasswordLength; with 6 it
                    // might be "3f2a9c". A length above 32 makes Substring throw.
                    if (password == null || (password == string.Empty))
                        password = System.Guid.NewGuid().ToString().Replace("-", "").Substring(0, PasswordLength);

                    attrs.Add("_Domain", CurrentWLID.Split('@')[1]);

                    attrs.Add("_Password", password);


                    // Password and WindowsLiveID are moved to underscore-prefixed keys, so
                    // connectors read them as _Password and _WindowsLiveID, not as ordinary
                    // attributes.
                    attrs.Remove("Password");

                    attrs.Add("_WindowsLiveID", CurrentWLID);

                    attrs.Remove("WindowsLiveID");
                    // DisplayName is a required key here; an empty one is dropped so connectors
                    // don't set a blank value.
                    if (attrs["DisplayName"] == string.Empty)
                    {
                        attrs.Remove("DisplayName");
                    }


                    if (!_skip)
                    {
                        Logger.WriteLog(String.Format("{0}/{1} {2}: ", counter, total, CurrentWLID), Logger.MessageType.Info);


                        List<ExportResult> results = new List<ExportResult>();

                        ProvisionStatus p = ProvisionStatus.Success;
                        string res = "";

                        // Creation is tried when no status exists ("") or the last run failed
                        // ("1"). A row previously marked "0" reaches this point only because its
                        // hash changed, so it is only updated.
                        if ((row["IsCreated"].ToString() == "") || (row["IsCreated"].ToString() == "1"))
                        {


                            res = CreateLine(attrs);
                            // The create step counts as success when it returns nothing or exactly
                            // "Exists", so an account that already exists goes on to the update
                            // step.
                            p = (res == string.Empty || (res == "Exists" && !res.Contains("EASI"))) ? ProvisionStatus.Success : ProvisionStatus.Error;

                            results.Add(new ExportResult(LogCategory.CreateAccount, p, res));

                            PutLog(row, CurrentWLID, password, LogCategory.CreateAccount, p, "", res);
                        }
                        // Update runs after a successful create or when create was skipped; after
                        // a failed create, p and res still hold the create error for PutStatus.
                        if (p == ProvisionStatus.Success)
                        {


                            res = UpdateLine(attrs);
                            p = res == string.Empty ? ProvisionStatus.Success : ProvisionStatus.Error;
                            results.Add(new ExportResult(LogCategory.UpdateAccount, p, res));


                            PutLog(row, CurrentWLID, password, LogCategory.UpdateAccount, p, "", res);
                        }



                        PutStatus(row, CurrentWLID, password, p, res);
                        if (p == ProvisionStatus.Success)
                        {

                            // Builds one summary entry per step, for example "Create Done,Update
                            // Done"; a failed step shows its message in place of " Done".
                            Logger.AppendLog(string.Join(",", from er in results select GetLogCategory(er.logCategory) + (er.provisionStatus==ProvisionStatus.Success ? " Done" : er.result)), Logger.MessageType.Info);


                        }
                        else
                        {
                            Logger.AppendLog(String.Format("ERROR: '{0}'", res), Logger.MessageType.Error);
                        }

                    }

                    counter++;

                }



            }
            catch (Exception e)
            {
                Logger.WriteLog(String.Format("Error occured: {0}. ", e.Message), Logger.MessageType.Error);
            }
            finally
            {

            }
        }


        /// <summary>
        /// The command is created once and then reused with new text on each call. The connection
        /// is reopened whenever it isn't open, which lets CreateTempTable close it safely.
        /// </summary>
        public void Execute(string sql)
        {

            if (sqlCommand == null)
            {
                sqlCommand = new SqlCommand(sql, Program.internalConnection);
            }

            if (sqlCommand.Connection.State != System.Data.ConnectionState.Open)
            {
                sqlCommand.Connection.Open();
            }
            sqlCommand.CommandText = sql;
            sqlCommand.ExecuteNonQuery();
        }


        public void CreateTempTable(List<string> _fields)
        {
            fields = _fields;
            // Drops any leftover table from an earlier run of the same job before recreating it.
            Execute(String.Format("IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}') DROP TABLE {0}", tempTable));
            // Every column is nullable nvarchar(MAX) and named from a header, with ']' doubled so
            // the bracketed name stays intact.
            var vals = from field in fields select String.Format("[{0}] [nvarchar](MAX)  NULL", field.Replace("]", "]]"));
            Execute("CREATE TABLE " + tempTable + " (" + string.Join(",", vals) + ") ON [PRIMARY]");
            Logger.WriteLog(String.Format("Temporary table '{0}' for job '{1}' was created", tempTable, job.name), Logger.MessageType.Info);
            sqlCommand.Connection.Close();
        }


        /// <summary>
        /// Turns the text into UTF-16 bytes and reads those bytes back in the source encoding, then
        /// strips NUL characters. With a single-byte source, "A" becomes 41 00, which reads as
        /// "A\0" and ends up as "A".
        /// </summary>
        private string DecodeValue(string input)
        {
            destinationEncoding = "Unicode";

            return Encoding.GetEncoding(sourceEncoding).GetString(Encoding.GetEncoding(destinationEncoding).GetBytes(input)).Replace("\0", "");
        }



        public void StoreTempLine(List<string> values)
        {

            // Values are quoted in the order given, so they must line up with the header columns;
            // a row with a different count fails the INSERT.
            string readyLine = string.Join(",", from val in values select String.Format("'{0}'", val.Replace("'", "''")));
            fieldsString = string.Join(",", from field in fields select String.Format("[{0}]", field.Replace("]", "]]")));
            if (isCustomEncoding)
            {
                // The conversion runs on the already quoted SQL text, so the quotes and commas
                // pass through it as well.
                readyLine = DecodeValue(readyLine);
            }

            string sql = String.Format("INSERT INTO {0} ({1}) VALUES ({2})", tempTable, fieldsString, readyLine);


            try
            {
                Execute(sql);
            }
            catch (Exception e)
            {

                // A failed insert is only logged, and AmountImported still goes up for it.
                Logger.WriteLog("Internal Store saving error: " + e.Message, Logger.MessageType.Error);

            }
            // Counts each call, failed inserts included; Copy uses this count to size its row
            // buffer.
            AmountImported++;
        }

        public void DeleteTempTable()
        {
            if (tempTable != null)
            {
                Execute(String.Format("IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}') DROP TABLE {0}", tempTable));
                Logger.WriteLog(String.Format("Temporary table '{0}' has been deleted.", tempTable), Logger.MessageType.Info);
            }
        }




        public void Copy()
        {

            // Clears this job's earlier rows so EIStore holds only the current import for this
            // source.
            Execute(String.Format("DELETE FROM EIStore WHERE Source='{0}'", job.name));
            // Holds one slot per StoreTempLine call; reading more rows than that would overflow
            // the array.
            string[] allrows = new String[AmountImported];
            // Group 1 of the pattern names a temporary-table column, and groups 2 and 3 hold
            // optional numbers.
            Regex r = new Regex(Program.AppSetting("TemplatePattern"));
            string value;
            int rowCount = 0;
            SqlDataReader rdr = Program.DbQuery(String.Format("SELECT * FROM [{0}]", tempTable));


            List<string> queryfields = new List<string>();

            for (int i = 0; i < rdr.FieldCount; i++)
            {
                // Column names are lowercased here, matching the lowercased template names they
                // are checked against.
                queryfields.Add(rdr.GetName(i).ToLower());

            }


            try
            {
                while (rdr.Read())
                {
                    List<string> row = new List<string>();
                    bool keep = true;
                    foreach (AttributeItem ai in job.attributes)
                    {
                        string str = ai.external;
                        MatchCollection m = r.Matches(str);
                        foreach (Match mc in m)
                        {
                            string name = mc.Groups[1].Value.ToLower();
                            int mar1 = mc.Groups[2].Value == "" ? 0 : System.Int32.Parse(mc.Groups[2].Value);
                            int mar2 = mc.Groups[3].Value == "" ? 0 : System.Int32.Parse(mc.Groups[3].Value);
                            // With only the first number set, a longer value is cut to that many
                            // characters, so "ABCDEFGH" with 3 gives "ABC".
                            if (mar1 != 0 && queryfields.Contains(name) && mar2 == 0 & rdr[name].ToString().Length > mar1)
                            {
                                value = rdr[name].ToString().Substring(0, mar1);
                            }
                            else
                            {
                                // With both numbers set, the second gives a length starting at the
                                // first as an index, so "ABCDEFGH" with 2 and 3 gives "CDE". If
                                // the value is too short, or the first number is 0, the whole
                                // value is used.
                                if (mar1 != 0 && queryfields.Contains(name) && mar2 != 0 & rdr[name].ToString().Length >= mar1 + mar2)
                                {
                                    value = rdr[name].ToString().Substring(mar1, mar2);
                                }
                                else
                                {
                                    if (queryfields.Contains(name))
                                    {
                                        value = rdr[name].ToString();
                                    }
                                    else
                                    {
                                        // A template naming an absent column resolves to an empty
                                        // string.
                                        value = "";
                                    }
                                }
                            }
                            str = str.Replace(mc.Value, value);
                        }

                        row.Add(str);
                        if (ai.filter != String.Empty & ai.filter != null)
                        {

                            string[] filter = ai.filter.Split(',');
                            // A row is kept only if every filtered attribute's final value exactly
                            // equals one of its comma-separated filter values.
                            if (!filter.Contains(str))
                            {
                                keep = false;
                            }
                        }
                    
                    }

                    if (keep)
                    {
                        allrows[rowCount++] = JoinSQLValues(row);
                    }

                }
            }
            finally
            {
                rdr.Close();
            }

            Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
            Logger.WriteLog(string.Format("Copying into EIStore. Amount to proceed: {0}", rowCount), Logger.MessageType.Warning);


            // The column list follows job.attributes in the same order as the values each row was
            // built with.
            string _commonfields = string.Join(",", from ai in job.attributes select ai.local);
            string _d = DateTime.Now.ToString(Program.AppSetting("DatabaseDateFormat"));


            int copyCount = 0;

            for (int i = 0; i < rowCount; i++)
            {
                string sql = String.Format("INSERT INTO EIStore ({0},Source,DateAdd) VALUES ({1},'{2}','{3}')", _commonfields, allrows[i], job.name, _d);
                try
                {
                    Execute(sql);
                    copyCount++;
                }
                catch (Exception e)
                {
                    // A failed row is logged together with its query, and copying moves on to the
                    // next row.
                    Logger.WriteLog(String.Format("Error while inserting in '{0}': {2}. \nQuery:\n{1}", job.name, sql, e.Message), Logger.MessageType.Error);
                    Logger.WriteDashLine(Logger.LineChars.Lower, Logger.MessageType.Line);
                }



            }
            // Counts only the inserts that succeeded; Close reports this number.
            AmountCopied = copyCount;


        }
    }

}
