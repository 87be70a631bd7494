using System.IO;
using taldaNia;
using Xunit;

public class LangTests
{
    [Fact]
    public void PlaceholderRunsUnderMono()
    {
        Assert.True(File.Exists(typeof(Lang).Assembly.Location));
    }
}
