using System;
using System.IO;
using Xunit;

// Tests that capture Console output or change the working directory; xunit runs one class at a time.
public class ConsoleTests
{
    [Fact]
    public void Main_PrintsMeanVarianceCriticalValuesAndDistance()
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try
        {
            Program.Main();
        }
        finally
        {
            Console.SetOut(stdout);
        }

        string text = output.ToString();
        Assert.Contains("Mean: 6, Variance: 1.5", text);
        Assert.Contains("Critical F-value (FC): ", text);
        Assert.Contains("ST Test Result: 3.81", text);
    }
}
