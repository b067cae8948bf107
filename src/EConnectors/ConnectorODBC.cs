/*
 * Reads every row of the job's table through ODBC into the temporary table, taking the column
 * names from the query result. The connection string is looked up by the job's connection name at
 * construction; Connect must succeed before Import, and Close closes the connection and then the
 * base.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using AldeNia;

namespace EConnectors
{
    public class ConnectorODBC : ESsource
    {
        #region Variables
        private readonly string connectionString;
        private OdbcConnection externalConnection;
        #endregion
        #region Construction

        public ConnectorODBC(Job _job)
        {
            connectionString = Program.connectionData[_job.connection].connectionString;
            Init(_job);
        }
        #endregion
        public override void Connect()
        {
            externalConnection = new OdbcConnection(connectionString);
            try
            {
                externalConnection.Open();
                IsConnected = true;
            }
            catch
            {
                IsConnected = false;
                // IsConnected is cleared before the exception is passed on, so callers see both
                // the failure and the flag.
                throw;
            }
        }
        public override void Import()
        {
            string sql = String.Format("SELECT * FROM {0}", job.table);
            var command = new OdbcCommand(sql, externalConnection);
            var mdr = command.ExecuteReader();
            List<string> attrs = new List<string>();
            for (int i = 0; i < mdr.FieldCount; i++)
            {
                attrs.Add(mdr.GetName(i));
            }
            CreateTempTable(attrs);
            while (mdr.Read())
            {
                // Values are read by column name in header order and turned into text, so database
                // NULLs become empty strings.
                var q = from field in attrs
                        select mdr[field].ToString();
                StoreTempLine(q.ToList());
            }
            mdr.Close();
            base.Import();
        }
        public override void Close()
        {
            externalConnection.Close(); IsConnected = false;
            base.Close();
        }
    }

}
