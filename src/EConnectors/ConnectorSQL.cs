/*
 * Copies every row of the job's table from SQL Server into the temporary table, using the result's
 * column names as its columns. Querying and closing go through the program's shared DbQuery and
 * CloseSQL helpers, and Connect must open the connection before Import runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AldeNia;

namespace EConnectors
{
    public class ConnectorSQL : ESsource
    {
        #region Variables
        private readonly string connectionString;
        private SqlConnection externalConnection;
        #endregion
        #region Construction

        public ConnectorSQL(Job _job)
        {
            connectionString = Program.connectionData[_job.connection].connectionString;
            Init(_job);
        }
        #endregion
        public override void Connect()
        {
            externalConnection = new SqlConnection(connectionString);
            try
            {
                externalConnection.Open();
                IsConnected = true;
            }
            catch
            {
                IsConnected = false;
                // The flag is cleared and the original exception is rethrown unchanged to the
                // caller.
                throw;
            }
        }
        public override void Import()
        {
            string sql = String.Format("SELECT * FROM {0}", job.table);
            var mdr = Program.DbQuery(externalConnection, sql);
            List<string> attrs = new List<string>();
            for (int i = 0; i < mdr.FieldCount; i++)
            {
                attrs.Add(mdr.GetName(i));
            }
            CreateTempTable(attrs);
            while (mdr.Read())
            {
                // Each row becomes a list of text values in header order; NULL columns turn into
                // empty strings.
                var q = from field in attrs
                        select mdr[field].ToString();
                StoreTempLine(q.ToList());
            }
            mdr.Close();
            base.Import();
        }
        public override void Close()
        {
            Program.CloseSQL(externalConnection);
            base.Close();
        }
    }

}
