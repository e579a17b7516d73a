/*
 * Looks up each command-line argument in turn. An argument that parses as an int is passed, as its
 * original text, to the 八一灵动数 lookup. Any other argument is looked up as a character, and its
 * seven fields are printed, or it is reported not found.
 */
using System;

/// <summary>
/// 示例：数字查八一灵动数，其余按汉字查基本信息
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            int number;
            if (int.TryParse(arg, out number))
            {
                // Write adds no line break, so any line breaks come from the returned text.
                Console.Write(Class_Sqldata.get_五格_八一灵动数(arg));
                continue;
            }
            string 拼音 = "", 部首 = "", 简体笔画数 = "", 繁体笔画数 = "", 基本解释 = "", 详细解释 = "", 五行 = "";
            if (Class_Sqldata.get_汉字_全部解释(arg, ref 拼音, ref 部首, ref 简体笔画数, ref 繁体笔画数, ref 基本解释, ref 详细解释, ref 五行))
            {
                Console.WriteLine(arg + " 拼音:" + 拼音 + " 部首:" + 部首 + " 简体笔画数:" + 简体笔画数 + " 繁体笔画数:" + 繁体笔画数 + " 五行:" + 五行);
                Console.WriteLine("基本解释:" + 基本解释);
                Console.WriteLine("详细解释:" + 详细解释);
            }
            else
            {
                Console.WriteLine(arg + ": not found");
            }
        }
    }
}
