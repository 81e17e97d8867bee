/*
 * Checks the log files written by the title page and the closing routine, reading each back from
 * disk. One test runs the report in a fresh temporary folder; the other checks that appending
 * keeps earlier text.
 */
using System.IO;
using Xunit;
using static PABCSystem.PABCSystem;

public class LogTests
{
    [Fact]
    public void WriteReportAppendsTitlePageAndStartLine()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string before = Directory.GetCurrentDirectory();
        // The report opens its file by a relative name, so the file lands in this folder.
        Directory.SetCurrentDirectory(folder);
        try
        {
            Title_implementation______.Title_implementation______.WriteReport();
        }
        finally
        {
            Directory.SetCurrentDirectory(before);
        }
        // The name holds the minute of StartTime: a start at 14:07 reads logFaktor[7].txt.
        string[] lines = File.ReadAllLines(Path.Combine(folder, "logFaktor[" + Title.Title.StartTime.Minute + "].txt"));
        Assert.Equal(11, lines.Length);
        Assert.Contains("СЕВЕРНАЯ ТЕХНИЧЕСКАЯ АКАДЕМИЯ", lines[0]);
        Assert.Contains("Кафедра №308", lines[3]);
        Assert.Equal(" ", lines[4]);
        Assert.Contains("Курсовая работа по дискретной математике", lines[5]);
        Assert.Contains("\"Факторизация\"", lines[6]);
        Assert.StartsWith("Преподаватель:", lines[8]);
        Assert.Equal("[" + Title.Title.StartTime + "] >> Программа Factor запущена", lines[10]);
    }

    [Fact]
    public void ClosettKeepsOldLinesAndFlushesAllArguments()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "old line\n");
        Assign(Unit1.Unit1.log, path);
        Append(Unit1.Unit1.log);
        // The arguments are joined without separators, giving "n42 = 2 * 3 * 7".
        writeln(Unit1.Unit1.log, 'n', 42, " = 2 * 3 * 7");
        Unit1_implementation______.Unit1_implementation______.closett();
        Assert.Equal(new[] { "old line", "n42 = 2 * 3 * 7" }, File.ReadAllLines(path));
    }
}
