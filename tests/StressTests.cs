/*
 * Tests a stress-measure program in two ways: ConsoleTests run Program.Main and RunStress.Run
 * against small input files and check the printed text, while CalculatorTests call FC_Calculator
 * and StressCalculator directly. RunInTempDir swaps in console writers and a working directory
 * that are process-wide, then puts the originals back.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

// Tests that capture Console output or change the working directory; xunit runs one class at a time.
public class ConsoleTests
{
    // Runs the action in a new temporary working directory holding the given files, one number a
    // line, and returns what it printed to standard output and standard error.
    private static (string Out, string Error) RunInTempDir(Action action,
        params (string Name, string Text)[] files)
    {
        // Each call gets a fresh, empty directory, so files left by one test never reach another.
        string dir = Directory.CreateTempSubdirectory().FullName;
        foreach (var (name, text) in files)
            File.WriteAllText(Path.Combine(dir, name), text);

        var (output, error) = (new StringWriter(), new StringWriter());
        // The originals are captured before anything is swapped, so the finally block can restore
        // them even when the action throws.
        var (stdout, stderr, cwd) = (Console.Out, Console.Error, Directory.GetCurrentDirectory());
        Console.SetOut(output);
        Console.SetError(error);
        Directory.SetCurrentDirectory(dir);
        try
        {
            action();
        }
        finally
        {
            // The old directory is restored before the recursive delete, so the process is no
            // longer inside the folder it removes.
            Directory.SetCurrentDirectory(cwd);
            Console.SetOut(stdout);
            Console.SetError(stderr);
            Directory.Delete(dir, true);
        }
        return (output.ToString(), error.ToString());
    }

    /// <summary>
    /// Tests that change one input pass a tuple with the same file name in its place, or leave a
    /// file out.
    /// </summary>
    private static readonly (string, string)[] GoodFiles =
        { ("concrete-data.txt", "10\n12\n"), ("de.txt", "1\n2\n"), ("dv.txt", "2\n1\n") };

    [Fact]
    public void Main_PrintsMeanVarianceCriticalValuesAndDistance()
    {
        // Main runs in an empty directory, so the lines checked here do not come from input files.
        string text = RunInTempDir(Program.Main).Out;

        Assert.Contains("Mean: 6, Variance: 1.5", text);
        Assert.Contains("Critical F-value (FC): ", text);
        Assert.Contains("ST Test Result: 3.81", text);
    }

    [Fact]
    public void Run_WithGoodFiles_PrintsStress()
    {
        // F1 = (1 + 4) / (2 + 2) = 1.25; SS1 = 1.5^2 + 0.75^2 = 2.8125;
        // SS2 = 2.5^2 + 1.25^2 = 7.8125; 100 * sqrt(0.36) = 60.
        string text = RunInTempDir(RunStress.Run, GoodFiles).Out;

        Assert.Contains("Data loaded successfully.", text);
        string line = Array.Find(text.Split('\n'), l => l.StartsWith("STRESS performance factor: "));
        // Rounding to 9 digits absorbs floating-point error from the square root.
        Assert.Equal(60, double.Parse(line.Substring("STRESS performance factor: ".Length)), 9);
    }

    [Fact]
    public void Run_UnderCommaDecimalCulture_ReadsPointDecimals()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE uses a comma as its decimal separator, so "0.5" shows whether the files are read
        // with a fixed point separator.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            string text = RunInTempDir(RunStress.Run,
                GoodFiles[0], ("de.txt", "0.5\n1\n"), ("dv.txt", "1\n2\n")).Out;
            // 0.5 and 1 are half of 1 and 2, so the arrays are proportional; the trailing newline
            // rules out outputs such as 0.5.
            Assert.Contains("STRESS performance factor: 0\n", text);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void Run_WithLongerDv_ReportsIllegalInput()
    {
        // dv.txt has three values against two in de.txt.
        string error = RunInTempDir(RunStress.Run,
            GoodFiles[0], GoodFiles[1], ("dv.txt", "2\n1\n3\n")).Error;

        Assert.Contains("Illegal input file! Error: Input arrays must have the same length.", error);
    }

    [Fact]
    public void Run_WithoutConcreteData_ReportsFileNotFound()
    {
        // The range drops the first entry, concrete-data.txt.
        Assert.Contains("File was not found!", RunInTempDir(RunStress.Run, GoodFiles[1..]).Error);
    }
}

public class CalculatorTests
{
    [Fact]
    public void Calculate_FC_GivesCriticalFValueForNAndConfidenceLevel()
    {
        var (FC_value, Lower_bound) = FC_Calculator.Calculate_FC(48, 0.95);
        Assert.Equal(1.6238, FC_value, 4);
        Assert.Equal(0.6159, Lower_bound, 4);
        // With n = 10 the critical value is 3.1789, larger than the 1.6238 for n = 48.
        Assert.Equal(3.1789, FC_Calculator.Calculate_FC(10, 0.95).FC_value, 4);
    }

    [Fact]
    public void ST_test_GivesZeroForProportionalArrays()
    {
        // Each value in the first array is twice the matching value in the second.
        Assert.Equal(0, StressCalculator.ST_test(new double[] { 2, 4 }, new double[] { 1, 2 }));
    }
}
