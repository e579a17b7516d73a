/*
 * Runs one SQL statement against data.db in the program's base directory and returns any rows as a
 * DataTable; each call opens and disposes its own connection, so calls share nothing.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

/// <summary>
/// SQLite数据库操作类
/// </summary>
public class SQLiteDBHelper
{
    /// <summary>
    /// 执行查询，返回数据表
    /// </summary>
    /// <param name="sql">SQL语句</param>
    /// <param name="parameters">参数，可为null</param>
    /// <returns>查询结果</returns>
    public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
    {
        // Created outside the using blocks so the filled table outlives the connection; a
        // statement that returns no rows yields an empty table.
        DataTable dt = new DataTable();
        // 数据库文件 data.db 位于程序所在目录
        string connectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.db");
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        using (SQLiteCommand command = new SQLiteCommand(sql, connection))
        {
            // A null array means the statement takes no parameters; otherwise their names must
            // match the placeholders in the SQL.
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                adapter.Fill(dt);
            }
        }
        return dt;
    }
}
