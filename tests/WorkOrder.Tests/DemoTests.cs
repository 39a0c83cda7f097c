using System.Diagnostics;
using Xunit;

namespace WorkOrder.Tests;

/// <summary>The demo, built, run under Mono as a user starts it, against the stand-in.</summary>
[Collection("stand-in")]
public class DemoTests
{
    private readonly StandIn _standIn;

    public DemoTests(StandIn standIn) => _standIn = standIn;

    [Fact]
    public void Demo_prints_the_drawing_set_and_its_totals_and_saves_the_picture()
    {
        var directory = CopyDemo();
        var output = RunDemo(directory, StandIn.UserName, StandIn.Password);

        // The titles and codes are the sample PDF's own title blocks.
        Assert.Contains("1 Drawing Title = COVER SHEET Drawing Code = A0.0", output);
        Assert.Contains("4 Drawing Title = FIRST FLOOR PLAN Drawing Code = A2.1", output);
        Assert.Contains("6 Drawing Title = SECOND FLOOR PLAN Drawing Code = A2.2", output);
        Assert.Contains("75% Done", output);
        // Two sections are sent, the one detected on page 4 and the one set by hand on page 6, both
        // with walls, rooms and doors; only the second asks for window labels.
        Assert.Contains("Total Walls = 8", output);
        Assert.Contains("Total Rooms = 2", output);
        Assert.Contains("Total Doors = 2", output);
        Assert.Contains("Total Windows = 1", output);
        Assert.True(new FileInfo(Path.Combine(directory, "Data/4.result.jpg")).Length > 0);
    }

    [Fact]
    public void Demo_without_a_user_name_says_where_to_set_it()
    {
        var output = RunDemo(CopyDemo(), "", StandIn.Password);

        Assert.Contains("Please set user Name and password in WO_USERNAME and WO_PASSWORD.", output);
        Assert.DoesNotContain("Drawing Title", output);
    }

    [Fact]
    public void Demo_goes_on_when_the_upload_is_preprocessed_before_the_first_poll()
    {
        using var preprocessed = new StandIn(preprocessed: true);

        var output = RunDemo(CopyDemo(), StandIn.UserName, StandIn.Password, preprocessed.Url);

        Assert.Contains("Total Walls = 8", output);
    }

    private static string CopyDemo()
    {
        var from = Path.Combine(StandIn.Root, "ProccessDocumentDemo/bin", StandIn.Configuration, "net48");
        var to = Directory.CreateTempSubdirectory("demo").FullName;
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith("4.result.jpg")))
        {
            var target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target);
        }
        return to;
    }

    private string RunDemo(string directory, string userName, string password, string? url = null)
    {
        var start = new ProcessStartInfo("mono", "ProccessDocumentDemo.exe") { WorkingDirectory = directory, RedirectStandardOutput = true };
        start.Environment["WO_API_ENDPOINT"] = url ?? _standIn.Url;
        start.Environment["WO_USERNAME"] = userName;
        start.Environment["WO_PASSWORD"] = password;
        using var process = Process.Start(start)!;
        var output = process.StandardOutput.ReadToEndAsync();
        // A demo that hangs is ended after two minutes, and its output so far is checked.
        if (!process.WaitForExit(120_000))
            process.Kill();
        return output.Result;
    }
}
