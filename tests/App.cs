/*
 * Runs the host in the same process on a script of input lines and returns everything it printed
 * as separate lines. Before the run it points HOME at a directory and LANGUAGE at a locale.
 * Parallel tests are turned off because each run swaps the process-wide Console.Out and
 * environment variables.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the example host, as the start command does, and reads what it printed.
static class App
{
    public static string NewHome()
    {
        return Directory.CreateTempSubdirectory().FullName;
    }

    public static string[] Run(string lines, string home = null, string language = "en")
    {
        // Without a home, each run gets a fresh temporary directory and nothing carries over.
        // Tests pass the same home to keep state between runs.
        Environment.SetEnvironmentVariable("HOME", home ?? NewHome());
        Environment.SetEnvironmentVariable("LANGUAGE", language);
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Host.Run(new StringReader(lines));
        }
        finally
        {
            // Restoring in finally means a run that throws does not leave later output captured.
            Console.SetOut(console);
        }
        return output.ToString().Split(Environment.NewLine);
    }

    // Each expected line is printed, in this order.
    public static void Shows(string[] output, params string[] expected)
    {
        int at = 0;
        foreach (string line in expected)
        {
            // The search starts one past the previous match, so expected lines must appear in
            // order. A line listed twice needs two separate occurrences.
            at = Array.IndexOf(output, line, at);
            Assert.True(at >= 0, "no '" + line + "' in its place in:\n" + string.Join("\n", output));
            at++;
        }
    }

    public static string[] After(string[] output, string line)
    {
        // Takes the lines after the last occurrence. If the line is missing, LastIndexOf gives -1
        // and the whole output is returned.
        return output.Skip(Array.LastIndexOf(output, line) + 1).ToArray();
    }
}
