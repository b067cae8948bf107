/*
 * Copies every row of the job's table from a SQL Server source into the job's temporary table.
 * Connect opens a SqlConnection and records IsConnected, rethrowing on failure. Import runs the
 * query through Program.DbQuery on that connection. The temp table takes its columns from the
 * reader's column names, and each row is stored as strings in the same order. Close hands the
 * connection to Program.CloseSQL and then runs the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using AldeNia;

namespace EConnectors
{
    public class ConnectorSQL : ESsource
    {
        private string connectionString;
        private SqlConnection externalConnection;

        /// <summary>
        /// Инициализирует новый экземпляр класса Connector, производное от ESsource.
        /// </summary>
        /// <param name="_job">Description of the task.</param>
        public ConnectorSQL(Job _job)
        {
            // Taken from the job's connection entry before Init loads the same entry into cd.
            connectionString = Program.connectionData[_job.connection].connectionString;
            Init(_job);
        }

        /// <summary>
        /// Подключает Connector к источнику данных.
        /// </summary>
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
                throw;
            }
        }

        /// <summary>
        /// Переносит данные из источника данных во временное хранилище.
        /// </summary>
        public override void Import()
        {
            string query = string.Format("SELECT * FROM {0}", job.table);
            // Needs Connect to have opened externalConnection first.
            SqlDataReader mdr = Program.DbQuery(externalConnection, query);
            var columns = new List<string>();
            for (int i = 0; i < mdr.FieldCount; i++)
            {
                columns.Add(mdr.GetName(i));
            }
            CreateTempTable(columns);
            while (mdr.Read())
            {
                // Column order matches CreateTempTable's order, so each stored line lines up with
                // the table.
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
            Program.CloseSQL(externalConnection);
            base.Close();
        }
    }
}
