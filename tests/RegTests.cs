using Xunit;

public class RegTests
{
    [Fact]
    public void Save_then_Read_returns_the_value()
    {
        Reg.Save("test_value", "张三 24");
        Assert.Equal("张三 24", Reg.Read("test_value"));
    }

    [Fact]
    public void Read_of_a_name_never_saved_returns_empty()
    {
        Assert.Equal("", Reg.Read("never_saved_" + System.Guid.NewGuid().ToString("N")));
    }
}
