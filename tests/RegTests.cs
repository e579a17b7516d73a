/*
 * Checks that Reg.Save and Reg.Read round-trip a value, that a save reaches Mono's registry file,
 * and that an unknown name reads back as empty.
 */
using Xunit;

public class RegTests
{
    [Fact]
    public void Save_then_Read_returns_the_value()
    {
        Reg.Save("test_value", "张三 24");
        Assert.Equal("张三 24", Reg.Read("test_value"));
        // Mono writes its registry file when the subkey is closed.
        string file = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "/.mono/registry/CurrentUser/software/jmbbqm/key/values.xml";
        Reg.Save("test_value", "李四 25");
        Assert.Contains("李四 25", System.IO.File.ReadAllText(file));
    }

    [Fact]
    public void Read_of_a_name_never_saved_returns_empty()
    {
        // A fresh GUID gives a name that no earlier run can have saved.
        Assert.Equal("", Reg.Read("never_saved_" + System.Guid.NewGuid().ToString("N")));
    }
}
