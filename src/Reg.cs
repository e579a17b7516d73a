using System;
using Microsoft.Win32;
using System.Management;

/// <summary>
/// 注册表操作类
/// </summary>

public class Reg
{
    /// <summary>
    /// 读取注册表
    /// </summary>
    /// <param name="key">名称</param>
    /// <returns>值</returns>
    public static string Read(string key)
    {
        // Empty string is what callers get whenever the value cannot be read, including when the
        // key or value does not exist.
        string result = "";
        try
        {
            RegistryKey HKCU = Registry.CurrentUser;
            RegistryKey software = HKCU.OpenSubKey("SOFTWARE\\jmbbqm\\key");
            // Throws when the subkey is missing (software is null); the catch turns that into the
            // empty result. An absent value reads as the empty default, so the subkey is still closed.
            result = software.GetValue(key, "").ToString();
            software.Close();
            HKCU.Close();
        }
        catch (Exception)
        {
        }
        return result;
    }
    /// <summary>
    /// 保存到注册表
    /// </summary>
    /// <param name="key">名称</param>
    /// <param name="keystr">值</param>
    public static void Save(string key, string keystr)
    {
        try
        {
            RegistryKey HKCU = Registry.CurrentUser;
            // CreateSubKey opens the key if it already exists, so saving never fails only because
            // this is the first run.
            RegistryKey software = HKCU.CreateSubKey("SOFTWARE\\jmbbqm\\key");
            software.SetValue(key, keystr);
            software.Close();
            HKCU.Close();
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (Exception)
        {
        }
    }
}
