/*
 * Builds a fresh data.db from schema.sql holding a few known rows, then checks that each
 * Class_Sqldata lookup returns or formats those rows. Through IClassFixture, xUnit creates the
 * database once for the SqldataTests class, and its tests share it and only read from it.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Makes data.db from schema.sql in the test output folder, where SQLiteDBHelper opens it.
/// </summary>
public class SqldataDatabase
{
    public SqldataDatabase()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Removes the previous run's file so the schema builds on an empty database and the
        // inserts below cannot collide with old rows; File.Delete does nothing when the file is
        // missing.
        File.Delete(Path.Combine(dir, "data.db"));
        new SQLiteDBHelper().ExecuteDataTable(File.ReadAllText(Path.Combine(dir, "schema.sql")), null);
        // The spaces around the five-element value let a test check that 全部解释 returns 五行 trimmed
        // to 火.
        Insert("XW_CNWord", "张", "張", "弓", "7", "11", "zhāng", "zhang1", "基本", "详细", " 火 ");
        // A row keyed by a lone single quote, used to check that the lookup keeps the quote inside
        // its SQL literal.
        Insert("XW_CNWord", "'", "", "quote", "", "", "", "", "", "", "");
        // The 数理暗示 value uses | so a test can check that each | becomes <br>.
        Insert("XW_八一灵动数", "24", "吉", "总论24", "释义24", "基业24", "家庭24", "健康24", "含义24", "一|二");
        // The key, 总论 and 吉凶, followed by the sixteen named columns in table order.
        Insert("XW_三才配置", new[] { "木火土", "三才总论", "吉" }.Concat(SancaiColumns).ToArray());
    }

    /// <summary>Columns of XW_三才配置 after 吉凶; the test rows hold each column's own name.</summary>
    public static readonly string[] SancaiColumns = { "总论", "性格", "意志", "事业", "家庭", "婚姻", "子女", "社交", "精神", "财运", "健康", "老运", "对基础运的影响", "对成功运的影响", "对人际关系的影响", "对性格的影响" };

    private static void Insert(string table, params string[] values)
    {
        // One positional placeholder per value, @p0, @p1 and so on, so values must be given in the
        // table's column order.
        var names = values.Select((v, i) => "@p" + i).ToArray();
        new SQLiteDBHelper().ExecuteDataTable("insert into " + table + " values (" + string.Join(",", names) + ")",
            values.Select((v, i) => new SQLiteParameter(names[i], v)).ToArray());
    }
}

public class SqldataTests : IClassFixture<SqldataDatabase>
{
    [Fact]
    public void 全部解释_fills_the_fields_of_the_character_with_拼音1()
    {
        string 拼音 = "", 部首 = "", 简体 = "", 繁体 = "", 基本 = "", 详细 = "", 五行 = "";
        Assert.True(Class_Sqldata.get_汉字_全部解释("张", ref 拼音, ref 部首, ref 简体, ref 繁体, ref 基本, ref 详细, ref 五行));
        Assert.Equal(new[] { "zhāng", "弓", "7", "11", "基本", "详细", "火" }, new[] { 拼音, 部首, 简体, 繁体, 基本, 详细, 五行 });
    }

    [Fact]
    public void 全部解释_keeps_a_single_quote_inside_the_literal()
    {
        string 拼音 = "", 部首 = "", 简体 = "", 繁体 = "", 基本 = "", 详细 = "", 五行 = "";
        Assert.True(Class_Sqldata.get_汉字_全部解释("'", ref 拼音, ref 部首, ref 简体, ref 繁体, ref 基本, ref 详细, ref 五行));
        Assert.Equal("quote", 部首);
    }

    [Fact]
    public void A_character_or_number_not_found_leaves_the_results_as_they_were()
    {
        // Every result starts as x, so a write on a miss would show.
        string 拼音 = "x", 部首 = "x", 简体 = "x", 繁体 = "x", 基本 = "x", 详细 = "x", 五行 = "x";
        Assert.False(Class_Sqldata.get_汉字_全部解释("无", ref 拼音, ref 部首, ref 简体, ref 繁体, ref 基本, ref 详细, ref 五行));
        Assert.Equal(new[] { "x", "x", "x", "x", "x", "x", "x" }, new[] { 拼音, 部首, 简体, 繁体, 基本, 详细, 五行 });
        // No row holds 82, so the number lookup yields an empty string.
        Assert.Equal("", Class_Sqldata.get_五格_八一灵动数("82"));
    }

    [Fact]
    public void 解释_fills_the_fields_of_the_character_with_拼音2()
    {
        string 繁体字 = "", 繁体 = "", 拼音 = "", 简体 = "", 五行 = "", 基本 = "";
        Class_Sqldata.get_汉字_解释("张", ref 繁体字, ref 繁体, ref 拼音, ref 简体, ref 五行, ref 基本);
        // Unlike 全部解释, which gives zhāng, 拼音 here comes from the other pinyin column, zhang1.
        Assert.Equal(new[] { "張", "11", "zhang1", "7", "火", "基本" }, new[] { 繁体字, 繁体, 拼音, 简体, 五行, 基本 });
    }

    [Fact]
    public void 八一灵动数_builds_html_lines()
    {
        string 天格五行 = "", 总论 = "", 吉凶 = "", 释义 = "", 数理暗示 = "";
        Class_Sqldata.get_八一灵动数("24", ref 天格五行, ref 总论, ref 吉凶, ref 释义, ref 数理暗示);
        Assert.Equal("吉", 吉凶);
        Assert.Equal("总论24", 总论);
        Assert.Equal("释义24<br>基业:基业24<br>家庭:家庭24<br>健康:健康24<br>含义:含义24", 释义);
        Assert.Equal("一<br>二", 数理暗示);
    }

    [Fact]
    public void 五格_builds_labelled_text_lines()
    {
        // Each labelled line ends in \r\n, including the last.
        Assert.Equal("【吉凶】：吉\r\n【简述】：总论24\r\n【基业】：基业24\r\n【家庭】：家庭24\r\n【健康】：健康24\r\n【含义】：含义24\r\n",
            Class_Sqldata.get_五格_八一灵动数("24"));
    }

    [Fact]
    public void 三才配置批注_numbers_the_twelve_sections_and_returns_the_four_effects()
    {
        string 总论 = "", 吉凶 = "", 释义 = "", 基础运 = "", 成功运 = "", 人际关系 = "", 性格 = "";
        Class_Sqldata.get_三才配置批注("木火土", ref 总论, ref 吉凶, ref 释义, ref 基础运, ref 成功运, ref 人际关系, ref 性格);
        Assert.Equal("三才总论", 总论);
        Assert.Equal("吉", 吉凶);
        // The first twelve columns are numbered from 1 and joined by <br>, e.g.
        // 1、总论:总论<br>2、性格:性格.
        Assert.Equal(string.Join("<br>", SqldataDatabase.SancaiColumns.Take(12).Select((c, i) => (i + 1) + "、" + c + ":" + c)), 释义);
        // The last four columns are returned in order as the four separate effects.
        Assert.Equal(SqldataDatabase.SancaiColumns.Skip(12).ToArray(), new[] { 基础运, 成功运, 人际关系, 性格 });
    }
}
