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
        var central = File.ReadAllText(Started.BuiltConfig).Replace("\"Delta\"", "\"SL160244\"");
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

    // As ./start runs it for a scale operator, the program weighs on the scale that the central config
    // names (SL160244; the built config names Delta) and prints every ticket on the printer's paper
    // (US Legal); closing Select Scale ends it.
    [Fact]
    public void SingleWeightWeighsOnTheCentralConfigsScaleAndClosingSelectScaleEndsTheProgram()
    {
        Scale.Feed(12345, "SL160244");
        using var program = Started.Program(File.ReadAllText(Started.BuiltConfig).Replace("\"Delta\"", "\"SL160244\""));
        try
        {
            Started.Type(Started.Window("^1\\.0\\.0\\.0$"), "Tab", "scale", "Tab", "scale123", "Tab space");
            var selectScale = Started.Window("^Select Scale$");
            Started.Click("^Single Weight$");
            var singleWeight = Started.Window("^SingleWeight$");
            // Its controls take keys and clicks once the scale's port is open.
            Ui.WaitFor(() => !Started.Shows("^Connecting to scale"));
            string Capture() => Printed.Pdf(() =>
            {
                Started.Click("^Reset All$");
                Started.Type(singleWeight, "End", "Dan");
                Started.Click("^First Grade$");
                Started.Click("^Capture$");
            });

            // The first tickets may hold 0 kg, until the frames queued before the port opened are read.
            Ui.WaitFor(() => Printed.Text(Capture()).Contains("Total Net Weight: 12345.00kg"), 60);
            // A person takes longer between two tickets than the launcher takes to re-read the printers (once a second).
            Thread.Sleep(2000);
            Assert.Contains("612 x 1008 pts", Printed.Info(Capture()));
            Started.Close(selectScale);
            Assert.True(program.WaitForExit(20000));
        }
        finally
        {
            Scale.Stop();
            if (!program.HasExited)
                program.Kill();
        }
    }
}
