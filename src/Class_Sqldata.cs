/*
 * Looks up Chinese-character, 81-number and three-talent (三才) records in a SQLite database through
 * a new SQLiteDBHelper on each call. Each query is built by string concatenation, with single
 * quotes doubled by Escape. Results are copied into ref parameters or a returned string only when
 * exactly one row matches; zero or several rows leave the outputs as the caller passed them.
 * Exceptions are swallowed, so a failing query looks the same as no match. The methods share no
 * state, and two of them read the same 81-number table, one formatting with <br> and one with \r\n
 * lines.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

    class Class_Sqldata
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubling each quote keeps the value inside the SQL literal, e.g. O'Neil becomes
            // 'O''Neil'. A null stays null, and concatenation then treats it as empty, so the
            // query compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取 基本信息 
        /// </summary>
        /// <returns></returns>
        public static Boolean get_汉字_全部解释(string str, ref string str_拼音, ref string str_部首, ref string str_简体笔画数, ref string str_繁体笔画数, ref string str_基本解释, ref string str_详细解释, ref string str_五行)
        {
            Boolean b = false;
            SQLiteDBHelper sqlitehelper = new SQLiteDBHelper();
            DataTable dt = new DataTable(); //实例化数据集
            try
            {
                // Selects every column, because the row read below needs seven of them, including
                // both explanation fields.
                string Sqlstr = "select * from XW_CNWord where 汉字='" + Escape(str) + "'";

                dt = sqlitehelper.ExecuteDataTable(Sqlstr, null);
                // A requirement of exactly one row means a missing character and a duplicated
                // character both return false.
                if (dt.Rows.Count == 1)
                {
                    // b is set before the column reads, so if one of those reads throws, the
                    // method still returns true with only the earlier outputs filled.
                    b = true;
                    str_部首 = dt.Rows[0]["部首"].ToString().Trim();
                    str_简体笔画数 = dt.Rows[0]["简体笔画数"].ToString().Trim();
                    // The traditional stroke count is taken from the 康熙笔画数 column.
                    str_繁体笔画数 = dt.Rows[0]["康熙笔画数"].ToString().Trim();
                    // This method reads 拼音1, while get_汉字_解释 reads 拼音2 for its pinyin output.
                    str_拼音 = dt.Rows[0]["拼音1"].ToString().Trim();
                    str_基本解释 = dt.Rows[0]["基本解释"].ToString().Trim();
                    str_详细解释 = dt.Rows[0]["详细解释"].ToString().Trim();
                    str_五行= dt.Rows[0]["五行属性"].ToString().Trim();
                }
            }
            catch
            { }
            // If the query throws before dt is reassigned, dt is still the empty table created
            // above, so this Dispose call has a table to act on.
            dt.Dispose();
            dt = null;
            return b;
        }


        /// <summary>
        /// 获取汉字 解释
        /// </summary>
        public static void get_汉字_解释(string str, ref string str_繁体字, ref string str_繁体笔画数, ref string str_拼音, ref string str_简体笔画数,ref string str_五行,ref string str_字的基本解释)
        {
            SQLiteDBHelper sqlitehelper = new SQLiteDBHelper();
            DataTable dt = new DataTable(); //实例化数据集
            try
            {
                
                // Only the six columns copied below are selected. This query uses 拼音2 and also
                // returns the traditional form 繁体.
                string Sqlstr = "select 繁体,康熙笔画数,拼音2,简体笔画数,五行属性,基本解释 from XW_CNWord where 汉字='" + Escape(str) + "'";

                dt = sqlitehelper.ExecuteDataTable(Sqlstr, null);
                if (dt.Rows.Count == 1)
                {
                    str_繁体字 = dt.Rows[0]["繁体"].ToString().Trim();
                    str_繁体笔画数 = dt.Rows[0]["康熙笔画数"].ToString().Trim();
                    str_拼音 = dt.Rows[0]["拼音2"].ToString().Trim();
                    str_简体笔画数 = dt.Rows[0]["简体笔画数"].ToString().Trim();
                    str_五行 = dt.Rows[0]["五行属性"].ToString().Trim();
                    str_字的基本解释 = dt.Rows[0]["基本解释"].ToString().Trim();
                }
            }
            catch
            { }
            dt.Dispose();
            dt = null;
        }

        /// <summary>
        /// 获取 八一灵动数信息
        /// </summary>
        /// <returns></returns>
        public static void get_八一灵动数(string Id, ref string 天格五行, ref string 总论, ref string 吉凶, ref string 释义, ref string 数理暗示)
        {
            
            SQLiteDBHelper sqlitehelper = new SQLiteDBHelper();
            DataTable dt = new DataTable(); //实例化数据集
            try
            {
                // Id is compared as a quoted string literal. The same row lookup is done by
                // get_五格_八一灵动数.
                string Sqlstr = "select * from XW_八一灵动数 where Id='" + Escape(Id) + "'";
                dt = sqlitehelper.ExecuteDataTable(Sqlstr, null);
                if (dt.Rows.Count == 1)
                {
                    吉凶 = dt.Rows[0]["吉凶"].ToString().Trim();
                    总论 = dt.Rows[0]["解释一"].ToString().Trim();
                    // Joins the second explanation with four labelled sections using HTML <br>
                    // breaks, e.g. "X<br>基业:A<br>家庭:B<br>健康:C<br>含义:D".
                    释义 = dt.Rows[0]["解释二"].ToString().Trim()
                        + "<br>基业:" + dt.Rows[0]["基业"].ToString().Trim()
                        + "<br>家庭:" + dt.Rows[0]["家庭"].ToString().Trim()
                        + "<br>健康:" + dt.Rows[0]["健康"].ToString().Trim()
                        + "<br>含义:" + dt.Rows[0]["含义"].ToString().Trim();

                    数理暗示 = dt.Rows[0]["数理暗示"].ToString().Trim();
                    // The stored text uses | as a separator, so "a|b" becomes "a<br>b" for HTML
                    // display.
                    数理暗示 = 数理暗示.Replace("|", "<br>");
                  

                }
                
            }
            catch
            { }
            dt.Dispose();
            dt = null;

        }
        /// <summary>
        ///  获取五格配置信息
        /// </summary>
        /// <param name="Id"></param>
        public static string get_五格_八一灵动数(string Id)
        {
            // Stays empty when no single row matches or the query throws, so callers cannot tell
            // those cases apart.
            string str_五格 = "";
            SQLiteDBHelper sqlitehelper = new SQLiteDBHelper();
            DataTable dt = new DataTable(); //实例化数据集
            try
            {
                string Sqlstr = "select * from XW_八一灵动数 where Id='" + Escape(Id) + "'";
                dt = sqlitehelper.ExecuteDataTable(Sqlstr, null);
                if (dt.Rows.Count == 1)
                {
                    string 吉凶 = dt.Rows[0]["吉凶"].ToString().Trim();
                    string 总论 = dt.Rows[0]["解释一"].ToString().Trim();
                    string 基业 = dt.Rows[0]["基业"].ToString().Trim();
                    string 家庭 = dt.Rows[0]["家庭"].ToString().Trim();
                    string 健康 = dt.Rows[0]["健康"].ToString().Trim();
                    string 含义 = dt.Rows[0]["含义"].ToString().Trim();
                    // Builds plain text rather than HTML: six 【label】：value lines, each ending in
                    // \r\n. For example, 吉凶 "吉" gives the first line "【吉凶】：吉".
                    str_五格 = "【吉凶】：" + 吉凶 + "\r\n";
                    str_五格 +=  "【简述】：" + 总论 + "\r\n";
                    str_五格 +=  "【基业】：" + 基业 + "\r\n";
                    str_五格 +=  "【家庭】：" + 家庭 + "\r\n";
                    str_五格 +=  "【健康】：" + 健康 + "\r\n";
                    str_五格 +=  "【含义】：" + 含义 + "\r\n";
                    
                }

            }
            catch
            { }
            dt.Dispose();
            dt = null;
            return str_五格;
        }

        /// <summary>
        /// 获取 三才配置批注 
        /// </summary>
        /// <returns></returns>
        public static void get_三才配置批注(string str_三才, ref string 三才总论, ref string 三才吉凶, ref string 三才释义, ref string 基础运, ref string 成功运, ref string 人际关系, ref string 性格)
        {

             SQLiteDBHelper sqlitehelper = new SQLiteDBHelper();
            DataTable dt = new DataTable(); //实例化数据集
            try
            {
                // The lookup key is the three-talent combination string, quoted and escaped like
                // the other queries.
                string str_SQL = "select * from XW_三才配置 where 三才='" + Escape(str_三才) + "'";
                dt = sqlitehelper.ExecuteDataTable(str_SQL, null);
                if (dt.Rows.Count == 1)
                {
                    三才总论 = dt.Rows[0]["解释一"].ToString().Trim();
                    三才吉凶 = dt.Rows[0]["吉凶"].ToString().Trim();
                    // Twelve numbered sections are joined with <br>, starting with 1、总论 and ending
                    // with 12、老运.
                    三才释义 = "1、总论:" + dt.Rows[0]["总论"].ToString().Trim() +
                        "<br>2、性格:" + dt.Rows[0]["性格"].ToString().Trim() +
                        "<br>3、意志:" + dt.Rows[0]["意志"].ToString().Trim() +
                        "<br>4、事业:" + dt.Rows[0]["事业"].ToString().Trim() +
                        "<br>5、家庭:" + dt.Rows[0]["家庭"].ToString().Trim() +
                        "<br>6、婚姻:" + dt.Rows[0]["婚姻"].ToString().Trim() +
                        "<br>7、子女:" + dt.Rows[0]["子女"].ToString().Trim() +
                        "<br>8、社交:" + dt.Rows[0]["社交"].ToString().Trim() +
                        "<br>9、精神:" + dt.Rows[0]["精神"].ToString().Trim() +
                        "<br>10、财运:" + dt.Rows[0]["财运"].ToString().Trim() +
                        "<br>11、健康:" + dt.Rows[0]["健康"].ToString().Trim() +
                        "<br>12、老运:" + dt.Rows[0]["老运"].ToString().Trim();
                    // The four influence columns are copied trimmed but otherwise unformatted.
                    基础运 = dt.Rows[0]["对基础运的影响"].ToString().Trim();
                    成功运 = dt.Rows[0]["对成功运的影响"].ToString().Trim();
                    人际关系 = dt.Rows[0]["对人际关系的影响"].ToString().Trim();
                    性格 = dt.Rows[0]["对性格的影响"].ToString().Trim();
                }
                
            }
            catch
            { }
            dt.Dispose();
            dt = null;
               
        }

    }
