/*
 * Wraps one SqlConnection with a shared SqlCommand and SqlDataAdapter, so callers can run text or
 * stored-procedure SQL and get back readers, tables, rows, scalars or an inserted identity. Each
 * query method writes its text and type into the shared command and opens the connection if
 * needed, and several close it again afterwards. Parameters a caller adds to DataCommand stay on
 * that command until a method clears them. Failures go to an Errors table through AddError on the
 * same command, tagged with a company ID taken from the first parameter whose name contains
 * CompanyID or companyID, else 1. Transactions are begun on the shared command, and committing or
 * rolling back disposes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace LanveRo
{
    /// <summary>
    /// Owns the connection, command and adapter it creates; Dispose releases them along with any
    /// table, data set and transaction.
    /// </summary>
    public class HasSQLConnection : IDisposable
    {
        private readonly SqlConnection conn;
        /// <summary>
        /// Reused by every query method and by AddError, so its text, type and parameters carry
        /// over between calls until they are overwritten or cleared.
        /// </summary>
        private SqlCommand cmd;
        /// <summary>
        /// Its SelectCommand is the shared command, so Fill runs whatever text cmd holds at that
        /// moment.
        /// </summary>
        private SqlDataAdapter adp;
        /// <summary>
        /// Set by BeginTransaction; RunCommand checks it to roll back when a statement fails.
        /// </summary>
        private SqlTransaction transaction;
        /// <summary>
        /// Holds the last table filled by GetDataTable or GetDataTableID; GetDataTable returns this
        /// object, and the next fill replaces it.
        /// </summary>
        private DataTable dt;
        private DataSet ds;
        public HasSQLConnection(string connStr)
        {
            conn = new SqlConnection { ConnectionString = connStr };
            cmd = new SqlCommand { Connection = conn };
            adp = new SqlDataAdapter { SelectCommand = cmd };
        }

        /// <summary>
        /// Replacing the command also makes it the adapter's SelectCommand.
        /// </summary>
        public SqlCommand DataCommand
        {
            get
            {
                return cmd;
            }
            set
            {
                cmd = value;
                adp.SelectCommand = cmd;
            }
        }
        /// <summary>
        /// Replacing the adapter does not rebind it to cmd, while GetDataTable still writes its SQL
        /// into cmd before calling Fill on the adapter.
        /// </summary>
        public SqlDataAdapter SqlDataAdapter
        {
            get
            {
                return adp;
            }
            set
            {
                adp = value;
            }
        }
        public string GetConnectionString()
        {

            return conn.ConnectionString;
        }
        /// <summary>
        /// Returns true if the connection is already open or opens now; any exception from Open is
        /// swallowed and reported as false.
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
        /// <summary>
        /// Goes through ConnOpen first, so a closed connection is opened and then closed. If
        /// ConnOpen fails, nothing is closed and true is still returned; false comes only from
        /// Close throwing.
        /// </summary>
        public bool ConnClose()
        {
            try
            {
                if (ConnOpen())
                    conn.Close();
                return true;
            }
            catch
            {
                return false;
            }


        }
        public SqlDataReader GetDataReader(string sqlCode)
        {
            return GetDataReader(sqlCode, CommandType.Text);
        }
        /// <summary>
        /// The reader is returned with the connection left open because it reads from it, and the
        /// connection stays busy until the caller closes the reader.
        /// </summary>
        public SqlDataReader GetDataReader(string sqlCode, CommandType commandType)
        {
            ConnOpen();
            SqlDataReader dataReader = null;
            try
            {
                cmd.CommandType = commandType;
                cmd.CommandText = sqlCode;
                dataReader = cmd.ExecuteReader();
                return dataReader;
            }
            catch (Exception ex)
            {

                dataReader?.Close();
                dataReader?.Dispose();

                // Default company ID when no parameter matches; a parameter @CompanyID with value
                // 7 logs 7 instead.
                int companyID = 1;
                foreach (SqlParameter item in cmd.Parameters)
                {
                    // Case-sensitive substring match on two spellings, so a name such as
                    // @CompanyIDList also matches; the first matching parameter wins.
                    if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                    {
                        companyID = Convert.ToInt32(item.Value);
                        break;
                    }
                }
                // AddError reuses cmd and clears its parameters, so the caller's parameters are
                // gone by the time the exception is rethrown.
                AddError(sqlCode, ex.Source, ex.Message, companyID);
                throw ex;
            }

        }

        public DataTable GetDataTable(string sqlCode)
        {
            return GetDataTable(sqlCode, CommandType.Text);
        }
        /// <summary>
        /// Fills a new table through the adapter and closes the connection only on success; on
        /// failure AddError logs and closes before the exception is rethrown.
        /// </summary>
        public DataTable GetDataTable(string sqlCode, CommandType commandType)
        {
            ConnOpen();
            try
            {
                dt = new DataTable();

                cmd.CommandType = commandType;
                cmd.CommandText = sqlCode;
                // Parameters on cmd are not cleared here, so they remain for the next call.
                adp.Fill(dt);
            }
            catch (Exception ex)
            {

                int companyID = 1;
                foreach (SqlParameter item in cmd.Parameters)
                {
                    if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                    {
                        companyID = Convert.ToInt32(item.Value);
                        break;
                    }
                }

                AddError(sqlCode, ex.Source, ex.Message, companyID);
                throw ex;
            }
            ConnClose();



            return dt;
        }
        /// <summary>
        /// Uses its own command rather than cmd, always as a stored procedure with the given
        /// parameters, and returns the first column of the first row as a string. When no row comes
        /// back, ExecuteScalar yields null and ToString throws, which goes through the logging
        /// path.
        /// </summary>
        public string GetDataCell(string sqlCode, SqlParameter[] sqlParameters)
        {
            ConnOpen();

            string returnData = "";
            using (SqlCommand command = new SqlCommand())
            {

                try
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection = conn;
                    command.CommandText = sqlCode;


                    // Null means the procedure is called without parameters.
                    if (sqlParameters != null)
                        command.Parameters.AddRange(sqlParameters);
                    returnData = command.ExecuteScalar().ToString();

                }
                catch (Exception ex)
                {
                    int companyID = 1;
                    foreach (SqlParameter item in cmd.Parameters)
                    {
                        if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                        {
                            companyID = Convert.ToInt32(item.Value);
                            break;
                        }
                    }

                    AddError(sqlCode, ex.Source, ex.Message, companyID);
                    throw ex;
                }
                finally
                {
                    command.Dispose();
                }


            }
            return returnData;
        }
        public DataRow GetDataRow(string sqlCode)
        {
            return GetDataRow(sqlCode, CommandType.Text);
        }
        /// <summary>
        /// Runs the query once to test for rows and again to take the first one, or a third time to
        /// make an empty row. For an empty result, that row has the query's columns but is
        /// detached, not added to any table's rows. Each run closes the connection.
        /// </summary>
        public DataRow GetDataRow(string sqlCode, CommandType commandType)
        {
            ConnOpen();
            DataRow returnData;
            if (GetDataTable(sqlCode, commandType).Rows.Count > 0)
                returnData = GetDataTable(sqlCode, commandType).Rows[0];
            else returnData = GetDataTable(sqlCode, commandType).NewRow();
            ConnClose();


            return returnData;
        }
        public object GetExecuteScalar(string sqlCode)
        {
            return GetExecuteScalar(sqlCode, CommandType.Text);

        }
        /// <summary>
        /// Unlike most query methods it does not rethrow: on failure it logs the error and returns
        /// a boxed 0. A query that yields no row returns null from ExecuteScalar.
        /// </summary>
        public object GetExecuteScalar(string sqlCode, CommandType commandType)
        {

            ConnOpen();
            cmd.CommandType = commandType;
            cmd.CommandText = sqlCode;
            object returnData;
            try
            {
                // Text without an @ takes no parameters, so leftovers from earlier calls are
                // dropped. Text containing @ keeps the caller's parameters, which are cleared
                // after a successful run.
                if (!sqlCode.Contains("@")) cmd.Parameters.Clear();

                returnData = DataCommand.ExecuteScalar();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                int companyID = 1;
                foreach (SqlParameter item in cmd.Parameters)
                {
                    if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                    {
                        companyID = Convert.ToInt32(item.Value);
                        break;
                    }
                }

                AddError(sqlCode, ex.Source, ex.Message, companyID);
                // The connection has already been closed by AddError here.
                return 0;
            }
            ConnClose();
            return returnData;
        }
        public int GetDataTableID(string sqlCode)
        {
            return GetDataTableID(sqlCode, CommandType.Text);
        }
        /// <summary>
        /// Returns the first column of the first row as an int, for example 42 for a value of "42".
        /// An empty result, a DBNull or any other failure shows an error box, is logged, and
        /// returns 0 instead of throwing.
        /// </summary>
        public int GetDataTableID(string sqlCode, CommandType commandType)
        {
            int returnData = 0;
            ConnOpen();
            dt = new DataTable();
            cmd.CommandType = commandType;
            cmd.CommandText = sqlCode;

            try
            {
                adp.Fill(dt);
                ConnClose();

                returnData = Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception ex)

            {
                MyMessageBox.MyMboxError(ex.Message);
                int companyID = 1;
                foreach (SqlParameter item in cmd.Parameters)
                {
                    if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                    {
                        companyID = Convert.ToInt32(item.Value);
                        break;
                    }
                }

                AddError(sqlCode, ex.Source, ex.Message, companyID);

            }

            return returnData;
        }

        /// <summary>
        /// Only a Closed connection is opened. The transaction is attached to the shared command,
        /// so statements run through cmd take part in it until commit or rollback.
        /// </summary>
        public void BeginTransaction()
        {
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;



        }
        /// <summary>
        /// Commits, then closes and disposes both the transaction and the connection itself, not
        /// just the transaction.
        /// </summary>
        public void CommitTransaction()
        {
            transaction.Commit();
            conn.Close();
            transaction.Dispose();
            conn.Dispose();
        }
        /// <summary>
        /// Called by RunCommand on failure; it closes and disposes the transaction and connection
        /// the same way a commit does.
        /// </summary>
        public void RollBackTransaction()
        {
            transaction.Rollback();
            conn.Close();
            transaction.Dispose();
            conn.Dispose();
        }
        public int RunCommand(string sqlCode)
        {
            return RunCommand(sqlCode, CommandType.Text);
        }
        /// <summary>
        /// Returns -1 on failure, after rolling back any active transaction. Returns 1 for text
        /// starting with update or delete from, and otherwise the identity value from the same
        /// call's insert, for example 57 for a new row, or 1 when there is no identity value.
        /// </summary>
        public int RunCommand(string sqlCode, CommandType commandType)
        {
            ConnOpen();
            int returnData = 1;
            try
            {
                cmd.CommandText = sqlCode;
                cmd.CommandType = commandType;
                cmd.ExecuteNonQuery();
                // The caller's parameters are dropped after a successful run so that the identity
                // query that follows runs without them; on failure they stay for the company ID
                // lookup.
                cmd.Parameters.Clear();
                // Case-insensitive prefix test on the raw text; leading spaces or a stored
                // procedure name do not match, so those also query the identity.
                if (!sqlCode.ToLower().StartsWith("update") && !sqlCode.ToLower().StartsWith("delete from"))
                {
                    // @@IDENTITY reads the last identity generated in this session, so it must run
                    // on the same open connection; GetExecuteScalar closes the connection
                    // afterwards.
                    object identity = GetExecuteScalar("select @@IDENTITY");
                    if (identity != null && !(identity is DBNull))
                        returnData = Convert.ToInt32(identity);
                }
            }
            catch (Exception ex)
            {
                // A failed statement inside a transaction rolls back the whole transaction, which
                // also disposes the connection before the error is logged.
                if (transaction != null)
                    RollBackTransaction();
                int companyID = 1;
                foreach (SqlParameter item in cmd.Parameters)
                {
                    if (item.ParameterName.Contains("CompanyID") || item.ParameterName.Contains("@CompanyID") || item.ParameterName.Contains("companyID") || item.ParameterName.Contains("@companyID"))
                    {
                        companyID = Convert.ToInt32(item.Value);
                        break;
                    }
                }
                AddError(sqlCode, ex.Source, ex.Message, companyID);
                return -1;
            }
            ConnClose();

            return returnData;
        }
        /// <summary>
        /// Writes one row to Errors through the shared command, replacing its text, type and
        /// parameters. Any failure is swallowed, and the connection is closed either way.
        /// </summary>
        public void AddError(string sql, string exception, string message, int companyID)
        {
            try
            {
                ConnOpen();
                // Clearing first keeps the failed call's parameters from being sent with the
                // insert.
                cmd.Parameters.Clear();
                cmd.CommandText = "insert into Errors (Exception,Message,Sql,CompanyID) VALUES(@Exception,@Message,@Sql,@CompanyID)";
                cmd.Parameters.Add("@Exception", SqlDbType.NVarChar).Value = exception;
                cmd.Parameters.Add("@Message", SqlDbType.NVarChar).Value = message;
                cmd.Parameters.Add("@Sql", SqlDbType.NVarChar).Value = sql;
                cmd.Parameters.Add("@CompanyID", SqlDbType.NVarChar).Value = companyID;

                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

            }
            catch
            {
                ConnClose();
            }
            ConnClose();


        }
        /// <summary>
        /// Always runs the text as CommandType.Text; the result is true when the query returns at
        /// least one row.
        /// </summary>
        public bool IsThereRow(string sqlCode)
        {
            ConnOpen();
            bool returnData = GetDataTable(sqlCode).Rows.Count > 0;
            ConnClose();
            return returnData;

        }

        /// <summary>
        /// Closes through ConnClose, which may first open a closed connection, and then disposes
        /// each owned object. Each dispose is null-checked because the table, data set and
        /// transaction may never have been created.
        /// </summary>
        public void Dispose()
        {

            GC.SuppressFinalize(this);
            GC.Collect();
            ConnClose();
            conn?.Dispose();
            cmd?.Dispose();
            adp?.Dispose();
            dt?.Dispose();
            ds?.Dispose();
            transaction?.Dispose();


        }


    }

}
