/*
 * Runs several console programs and checks what they print. RunMain calls a program's Main in the
 * same process by swapping Console.Out and Console.In and restoring them afterwards. The console
 * and the current directory are shared by the whole process, so the assembly attribute turns off
 * parallel test runs. One test starts a separate dotnet process instead. Another calls
 * FileLoader.ReadLine directly with a reader factory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // Runs a console program's own Main with an empty standard input and returns what it printed.
    static string RunMain(Assembly program)
    {
        var output = new StringWriter();
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        Console.SetOut(output);
        // An empty reader makes any console read hit end of input at once instead of waiting.
        Console.SetIn(new StringReader(""));
        try
        {
            // The null target works because Main is static. Exceptions from Main arrive wrapped in
            // TargetInvocationException.
            program.EntryPoint.Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            // Restoring in finally keeps later tests writing to the real console even if Main
            // throws.
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        return output.ToString();
    }

    [Fact]
    public void ExpressionTreePrintsSumAndResult()
    {
        // 002 ends in Console.ReadKey, so it runs as its own process with its input redirected.
        var start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "002_part.dll") })
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using (var process = Process.Start(start))
        {
            // Reading to the end before WaitForExit keeps a full output pipe from stalling the
            // child. Trimming '\r' handles both kinds of line ending.
            string[] lines = process.StandardOutput.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
            process.WaitForExit();
            // Only the first two lines are compared.
            Assert.Equal(new[] { "(2 + 3)", "5" }, lines.Take(2));
        }
    }

    [Fact]
    public void LambdaStylePrintsFiveLengths()
    {
        string output = RunMain(typeof(_6.Lambda表达式.LambdaStyle).Assembly);
        Assert.StartsWith("This is Lambda expression style : ", output);
        // Skip(1) drops the header line. Each remaining line's last space-separated word is parsed
        // as a length.
        int[] lengths = output.Split('\n').Skip(1).Where(l => l.Length > 0)
            .Select(l => int.Parse(l.Substring(l.LastIndexOf(' ') + 1))).ToArray();
        Assert.Equal(new[] { 46, 41, 29, 22, 21 }, lengths);
    }

    [Fact]
    public void IteratorPrintsBufferThenEachLineOfTheFileUnderRootPath()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.WriteAllLines(Path.Combine(folder, "迭代器.txt"), new[] { "第一行", "second line" });
        string oldDirectory = Environment.CurrentDirectory;
        // The program opens 迭代器.txt by a relative path, so it must run inside the temporary
        // folder.
        Environment.CurrentDirectory = folder;
        string output;
        try
        {
            output = RunMain(typeof(迭代器.HSBuffer).Assembly);
        }
        finally
        {
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(folder, true);
        }
        string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        // The fifty values cycle through 4, 5, 1, 2, 3; for example, i = 7 gives index 2, which is
        // "1".
        string[] values = Enumerable.Range(0, 50).Select(i => new[] { "4", "5", "1", "2", "3" }[i % 5]).ToArray();
        Assert.Equal(values.Concat(new[] { "第一行", "second line" }), lines);
    }

    [Fact]
    public void FileLoaderYieldsNoLineForAnEmptyReader()
    {
        // The factory ignores the path, so no file is needed.
        Assert.Empty(迭代器.FileLoader.ReadLine(path => new StringReader(""), "empty"));
    }
}
