/*
 * Copies every row of the job's table from an ODBC data source into the job's temporary table.
 * Connect opens the connection from the configured connection string and sets IsConnected,
 * rethrowing any failure. Import must follow Connect: it builds the temp table from the reader's
 * column names, stores each row as strings in that order, and then closes the reader. Close closes
 * the connection before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Odbc;
using System.Data;
using System.Data.SqlClient;
using AldeNia;

namespace EConnectors
{
    public class ConnectorODBC : ESsource
    {
        private string connectionString;
        private OdbcConnection externalConnection;

        public ConnectorODBC(Job _job)
        {
            // The connection string is read from the job's connection entry before Init, which
            // loads the same entry into cd.
            connectionString = Program.connectionData[_job.connection].connectionString;
            Init(_job);
        }

        /// <summary>
        /// Подключает Connector к источнику данных.
        /// </summary>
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
                throw;
            }
        }

        /// <summary>
        /// Переносит данные из источника данных во временное хранилище.
        /// </summary>
        public override void Import()
        {
            // job.table is inserted as-is into the query, so it must be a valid table expression
            // for the source.
            string query = string.Format("SELECT * FROM {0}", job.table);
            OdbcCommand command = new OdbcCommand(query, externalConnection);
            OdbcDataReader mdr = command.ExecuteReader();
            var columns = new List<string>();
            for (int i = 0; i < mdr.FieldCount; i++)
            {
                columns.Add(mdr.GetName(i));
            }
            CreateTempTable(columns);
            while (mdr.Read())
            {
                // Values are read by column name in the same order as the temp table columns;
                // database nulls convert to empty strings.
                var result = columns.Select(field => mdr[field].ToString());                
                StoreTempLine(result.ToList());
            }
            mdr.Close();
            base.Import();
        }

        /// <summary>
        /// Завершает сеанс Connector.
        /// </summary>
        public override void Close()
        {
            externalConnection.Close();
            IsConnected = false;
            base.Close();
        }
    }
}
