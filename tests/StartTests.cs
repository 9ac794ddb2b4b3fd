using ScaleApplication.Admin.Tests.Helpers;

namespace ScaleApplication.Admin.Tests;

// Alone: its keys go to the program's window, which another test's form could take the focus from.
[CollectionDefinition(nameof(StartTests), DisableParallelization = true)]
[Collection(nameof(StartTests))]
public class StartTests
{
    // As ./start runs it, the program takes the central config, and closing Main Page ends it: its process
    // has the name that KillProcess ends.
    [Fact]
    public void ClosingMainPageEndsTheProgram()
    {
        var config = Path.Combine(Started.Run, "ScaleApplication.Admin.exe.config");
        var central = File.ReadAllText(config).Replace("\"Delta\"", "\"SL160244\"");
        using var program = Started.Program(central);
        try
        {
            Started.Type(Started.Window("^1\\.0\\.0\\.0$"), "Tab", "admin", "Tab", "admin123", "Tab space");
            Started.Close(Started.Window("^Main Page$"));
            Assert.True(program.WaitForExit(20000));
            Assert.Equal(central, File.ReadAllText(config));
        }
        finally
        {
            if (!program.HasExited)
                program.Kill();
        }
    }
}
