/*
 * Each instance holds its own connection to the file named by the static connStr, which is read at
 * construction. Callers add parameters to DataCommand and then call RunCommand, GetExecuteScalar
 * or GetDataTable. Prepare opens the connection if needed and loads the SQL, and each of those
 * calls clears the parameters afterwards. BeginTransaction binds the shared command to a
 * transaction until CommitTransaction or RollBackTransaction. Dispose releases the transaction,
 * the command and the connection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace LanveRo
{
    /// <summary>
    /// The local SQLite store where sales made without a server connection wait to be sent.
    /// Works like HasSQLConnection: one connection, one shared command whose parameters go with the
    /// next call; RunCommand returns -1 on failure, 1 for update/delete and otherwise the new row id.
    /// </summary>
    public class SQLiteDataManager : IDisposable
    {
        private readonly SQLiteConnection conn;
        private SQLiteTransaction transaction;

        public SQLiteCommand DataCommand { get; set; }

        /// <summary>Shared by every manager; the offline-data screen points it at another file.</summary>
        public static string connStr = "Data Source=" + DefaultPath() + ";";

        /// <summary>
        /// The folder is created so that SQLite can create the database file inside it on first
        /// open.
        /// </summary>
        private static string DefaultPath()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IxnoVio");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "IxnoVio.db");
        }

        public SQLiteDataManager()
        {
            // connStr is read only here, so changing it affects only managers created afterwards.
            conn = new SQLiteConnection(connStr);
            DataCommand = new SQLiteCommand { Connection = conn };
        }

        /// <summary>
        /// Open errors are swallowed into false. BeginTransaction and Prepare ignore the result, so
        /// a failed open shows up as an exception from the next step.
        /// </summary>
        public bool ConnOpen()
        {
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void BeginTransaction()
        {
            ConnOpen();
            transaction = conn.BeginTransaction();
            // From here on, every call through this manager runs inside the transaction until it
            // is committed or rolled back.
            DataCommand.Transaction = transaction;
        }

        public bool CommitTransaction()
        {
            try
            {
                // Whether Commit succeeds or fails, the finally block disposes the transaction and
                // clears the field, so it is not reused.
                transaction.Commit();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                transaction.Dispose();
                transaction = null;
            }
        }

        public void RollBackTransaction()
        {
            // With no open transaction, the null checks make this call do nothing.
            transaction?.Rollback();
            transaction?.Dispose();
            transaction = null;
        }

        private SQLiteCommand Prepare(string sql)
        {
            ConnOpen();
            DataCommand.CommandText = sql;
            DataCommand.CommandType = CommandType.Text;
            return DataCommand;
        }

        public int RunCommand(string sql)
        {
            try
            {
                Prepare(sql).ExecuteNonQuery();
                // Parameters are cleared after both success and failure, so one call's parameters
                // do not carry over to the next.
                DataCommand.Parameters.Clear();
                // The statement's first word decides the result. UPDATE, DELETE and CREATE return
                // 1; any other statement returns the connection's last inserted rowid, cast to
                // int.
                string text = sql.TrimStart().ToLower();
                if (text.StartsWith("update") || text.StartsWith("delete") || text.StartsWith("create"))
                    return 1;
                return (int)conn.LastInsertRowId;
            }
            catch
            {
                DataCommand.Parameters.Clear();
                return -1;
            }
        }

        public object GetExecuteScalar(string sql)
        {
            object value = Prepare(sql).ExecuteScalar();
            DataCommand.Parameters.Clear();
            return value;
        }

        public DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(Prepare(sql)))
                adapter.Fill(table);
            DataCommand.Parameters.Clear();
            return table;
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it; this call does not clear the
        /// parameters.
        /// </summary>
        public SQLiteDataReader GetDataReader(string sql) => Prepare(sql).ExecuteReader();

        public void Dispose()
        {
            // The transaction and command are disposed before the connection they use.
            transaction?.Dispose();
            DataCommand?.Dispose();
            conn.Dispose();
        }
    }
}
