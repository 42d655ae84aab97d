using System;
using System.Data;
using System.IO;
using System.Data.SQLite;
using Util;

namespace DataManager
{
    /// <summary>
    /// One connection to the local database Config.DBPath and its current transaction. The
    /// statements themselves are built by the table adapters on GetConnection().
    /// </summary>
    public class DBCommon
    {
        private SQLiteConnection connection;
        private SQLiteTransaction transaction;
        private string dbPath;

        /// <summary>
        /// The connection exists from here on, so adapters can build commands before Open.
        /// </summary>
        public DBCommon()
        {
            // Config joins its paths with '\'; SQLite takes the name as it is, so the separator is
            // made the platform's.
            dbPath = Config.GetConfig().DBPath.Replace('\\', Path.DirectorySeparatorChar);
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = dbPath;
            connection = new SQLiteConnection(builder.ToString());
        }

        public SQLiteConnection GetConnection()
        {
            return connection;
        }

        /// <summary>
        /// Opens the database. When the file does not exist yet, it is made with the tables of the
        /// table adapters, all empty.
        /// </summary>
        public void Open()
        {
            bool isNew = !File.Exists(dbPath);
            connection.Open();
            if (isNew)
            {
                CreateTables();
            }
        }

        /// <summary>
        /// Closes the connection. An open transaction is rolled back. Safe to call when Open was
        /// never called or failed.
        /// </summary>
        public void Close()
        {
            if (transaction != null)
            {
                transaction.Dispose();
                transaction = null;
            }
            connection.Close();
        }

        public void BeginTransaction()
        {
            transaction = connection.BeginTransaction();
        }

        public void Commit()
        {
            transaction.Commit();
            transaction = null;
        }

        /// <summary>
        /// Rolls back the open transaction. Does nothing when there is none.
        /// </summary>
        public void RollBack()
        {
            if (transaction != null)
            {
                transaction.Rollback();
                transaction = null;
            }
        }

        /// <summary>
        /// Runs cmd inside the current transaction and returns the number of rows changed.
        /// </summary>
        public int ExecuteNonQuery(SQLiteCommand cmd)
        {
            using (cmd)
            {
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                return cmd.ExecuteNonQuery();
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(new SQLiteCommand(sql));
        }

        /// <summary>
        /// Runs cmd and fills a new typed table with the result. Database columns are matched to
        /// the typed columns by name, ignoring case; columns the typed table lacks are left out.
        /// </summary>
        public T ExecuteQuery<T>(SQLiteCommand cmd) where T : DataTable, new()
        {
            T table = new T();
            using (cmd)
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                adapter.MissingSchemaAction = MissingSchemaAction.Ignore;
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Runs a new-id command of the adapter of table T and returns its value.
        /// </summary>
        public int GetNewId<T>(SQLiteCommand cmd) where T : DataTable
        {
            using (cmd)
            {
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Creates the tables of a new database in one transaction.
        /// </summary>
        private void CreateTables()
        {
            BeginTransaction();
            ExecuteNonQuery(new UserInfoTableAdapter().PrepareCreateTableCommand(this));
            ExecuteNonQuery(new AnimationFileTableAdapter().PrepareCreateTableCommand(this));
            ExecuteNonQuery(new SNSMessageTableAdapter().PrepareCreateTableCommand(this));
            ExecuteNonQuery(new TemplateFileTableAdapter().PrepareCreateTableCommand(this));
            ExecuteNonQuery(new TemplateDownloadTableAdapter().PrepareCreateTableCommand(this));
            Commit();
        }
    }
}
