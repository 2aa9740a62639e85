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

public class CalculatorTests
{
    [Fact]
    public void Calculate_FC_GivesCriticalFValueForNAndConfidenceLevel()
    {
        var (FC_value, Lower_bound) = FC_Calculator.Calculate_FC(48, 0.95);
        Assert.Equal(1.6238, FC_value, 4);
        Assert.Equal(0.6159, Lower_bound, 4);
        Assert.Equal(3.1789, FC_Calculator.Calculate_FC(10, 0.95).FC_value, 4);
    }
}
