/*
 * Reads and writes the worksheets of an Excel 8.0 workbook through the Jet OLE DB provider,
 * treating each sheet as a table. The static FilePath must be set before any call, because Conn
 * builds its connection string from it at call time. Every operation opens a fresh connection and
 * disposes it when done. Query is the common read path for GetList and Exists, while DropSheet and
 * CreateExecl issue DDL directly, using ReturnExeclType to map .NET type names to Jet column
 * types.
 */
namespace FenlaRa.ExcelAdvance
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    internal class SX_ExcelBase
    {
        /// <summary>
        /// Shared by all callers in the process. Changing it sends every later operation to another
        /// workbook.
        /// </summary>
        public static string FilePath { get; set; }

        /// <summary>
        /// The connection is returned unopened. The caller opens it and must dispose it.
        /// </summary>
        public static OleDbConnection Conn()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=True;Data Source=" +
                                      FilePath + ";Extended Properties=Excel 8.0;";
            OleDbConnection conn = new OleDbConnection(connectionString);
            return conn;
        }

        public static DataTable GetAllExeclWorkBook()
        {
            using (OleDbConnection conn = Conn())
            {
                conn.Open();
                // Fetches the table schema, which lists worksheets and named ranges. The DataTable
                // stays usable after the connection is disposed because it is already filled.
                DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                return schemaTable;
            }
        }

        public static DataSet Query(string sql)
        {
            OleDbDataAdapter objParticipateCmd;
            DataSet ds = new DataSet();
            using (OleDbConnection conn = Conn())
            {
                conn.Open();
                objParticipateCmd = new OleDbDataAdapter(sql, conn);
                // Rows land in a table named "ds", which is Tables[0] of the fresh DataSet that
                // GetList reads.
                objParticipateCmd.Fill(ds, "ds");
                return ds;
            }
        }

        public static DataTable GetList(string sheetname)
        {
            // Brackets let sheet names with spaces or '$' work. SafeName drops any ']' so the name
            // cannot close the bracket early; for example "Sheet]1$" becomes "Sheet1$".
            string sql = "select * from [" + SafeName(sheetname) + "]";
            return Query(sql).Tables[0];
        }

        public static bool Exists(string sheetname)
        {
            bool result;
            try
            {
                // Existence is tested by querying at most one row. An OleDbException is taken to
                // mean the sheet is absent, while any other exception type still propagates.
                string sql = "select top 1 * from [" + SafeName(sheetname) + "]";
                Query(sql);
                result = true;
            }
            catch (OleDbException)
            {
                result = false;
            }
            return result;
        }

        public static void DropSheet(string sheetname)
        {
            using (OleDbConnection conn = Conn())
            using (OleDbCommand cmd = new OleDbCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "drop table " + sheetname;
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
            }
        }

        public static void CreateExecl(DataTable dt)
        {
            using (OleDbConnection conn = Conn())
            {
                conn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    StringBuilder sb = new StringBuilder();
                    // The column list puts a comma after every column but the last. Each column
                    // allows nulls and takes its type from ReturnExeclType; for example a String
                    // column becomes nvarchar(255) and an Int32 column becomes int.
                    sb.Append("create table " + dt.TableName + "(");
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i == dt.Columns.Count - 1)
                        {
                            sb.Append("[" + SafeName(dt.Columns[i].ColumnName) + "] " +
                                      ReturnExeclType(dt.Columns[i].DataType.Name) + " null");
                        }
                        else
                        {
                            sb.Append("[" + SafeName(dt.Columns[i].ColumnName) + "] " +
                                      ReturnExeclType(dt.Columns[i].DataType.Name) + " null,");
                        }
                    }
                    sb.Append(")");
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sb.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static string SafeName(string name)
        {
            return name == null ? "" : name.Replace("]", "");
        }

        private static string ReturnExeclType(string SqlType)
        {
            string result;
            switch (SqlType.ToLower())
            {
                case "string":
                    result = "nvarchar(255)";
                    break;

                case "byte":
                    result = "byte";
                    break;

                case "int32":
                    result = "int";
                    break;

                case "decimal":
                    result = "numeric";
                    break;

                case "tinyint":
                    result = "byte";
                    break;

                case "smalldatetime":
                    result = "datetime";
                    break;

                case "boolean":
                    result = "bit";
                    break;

                default:
                    // Type names with no mapping, such as DateTime or Double, are passed through
                    // exactly as written.
                    result = SqlType;
                    break;
            }
            return result;
        }

        private static bool GetSheetTypeByInt(string sheettype)
        {
            bool result;
            switch (sheettype.ToLower())
            {
                case "string":
                case "smalldatetime":
                case "datetime":
                    result = true;
                    return result;
            }
            result = false;
            return result;
        }
    }
}
