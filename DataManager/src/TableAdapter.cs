using System.Data;
using System.Text;
using System.Data.SQLite;

namespace DataManager
{
    /// <summary>
    /// Base of the table adapters. Builds the commands that are the same for every table from the
    /// typed DataTable T: its table name, its columns and its primary key. Values always go in as
    /// parameters. The caller executes the commands through DBCommon.
    /// </summary>
    public class TableAdapter<T> where T : DataTable, new()
    {
        private string tableName = new T().TableName;

        /// <summary>
        /// Inserts row rowIndex of table with every column of the typed table. Unset columns are
        /// written as NULL.
        /// </summary>
        public SQLiteCommand PrepareInsertCommand(DBCommon dbCommon, T table, int rowIndex)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            DataRow row = table.Rows[rowIndex];

            StringBuilder columns = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn column in table.Columns)
            {
                if (columns.Length > 0)
                {
                    columns.Append(",");
                    values.Append(",");
                }
                columns.Append(column.ColumnName);
                values.Append("@" + column.ColumnName);
                cmd.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
            }

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "INSERT INTO " + tableName + " (" + columns.ToString() + ") VALUES (" + values.ToString() + ")";
            return cmd;
        }

        /// <summary>
        /// Writes every column outside the primary key of row rowIndex to the stored row with the
        /// same key.
        /// </summary>
        public SQLiteCommand PrepareUpdateCommand(DBCommon dbCommon, T table, int rowIndex)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            DataRow row = table.Rows[rowIndex];

            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("UPDATE " + tableName + " SET ");
            bool first = true;
            foreach (DataColumn column in table.Columns)
            {
                if (System.Array.IndexOf(table.PrimaryKey, column) >= 0)
                {
                    continue;
                }
                if (!first)
                {
                    sqlString.Append(",");
                }
                sqlString.Append(column.ColumnName + "=@" + column.ColumnName);
                cmd.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
                first = false;
            }
            sqlString.Append(PrepareKeyCondition(cmd, table, row));

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }

        /// <summary>
        /// Deletes the stored row whose primary key equals that of row rowIndex. Only the key
        /// columns of the row need to be set.
        /// </summary>
        public SQLiteCommand PrepareDeleteCommand(DBCommon dbCommon, T table, int rowIndex)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            DataRow row = table.Rows[rowIndex];

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "DELETE FROM " + tableName + PrepareKeyCondition(cmd, table, row);
            return cmd;
        }

        /// <summary>
        /// Returns every row of the table. The sort text, for example "Id DESC", is appended after
        /// ORDER BY; when it is empty the row order is not defined.
        /// </summary>
        public SQLiteCommand PrepareSelectAllCommand(DBCommon dbCommon, string sort)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "SELECT * FROM " + tableName;
            if (!string.IsNullOrEmpty(sort))
            {
                cmd.CommandText = cmd.CommandText + " ORDER BY " + sort;
            }
            return cmd;
        }

        /// <summary>
        /// Returns the next free id: one more than the highest id of any user, or 1 when the table
        /// is empty.
        /// </summary>
        public SQLiteCommand PrepareGetNewIdCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "SELECT IFNULL(MAX(Id),0)+1 FROM " + tableName;
            return cmd;
        }

        /// <summary>
        /// " WHERE k1=@key0 AND k2=@key1 ..." over the primary key of the typed table.
        /// </summary>
        private string PrepareKeyCondition(SQLiteCommand cmd, T table, DataRow row)
        {
            StringBuilder sqlString = new StringBuilder();
            DataColumn[] keys = table.PrimaryKey;
            for (int i = 0; i < keys.Length; i++)
            {
                sqlString.Append(i == 0 ? " WHERE " : " AND ");
                sqlString.Append(keys[i].ColumnName + "=@key" + i.ToString());
                cmd.Parameters.AddWithValue("@key" + i.ToString(), row[keys[i]]);
            }
            return sqlString.ToString();
        }
    }
}
