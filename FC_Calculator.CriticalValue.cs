using System;
using MathNet.Numerics.Distributions;

public partial class FC_Calculator
{
    /// <summary>
    /// Critical value of the F distribution with N - 1 and N - 1 degrees of freedom at the
    /// confidence level, and its reciprocal.
    /// </summary>
    public static (double FC_value, double Lower_bound) Calculate_FC(int N, double confidenceLevel)
    {
        double FC_value = FisherSnedecor.InvCDF(N - 1, N - 1, confidenceLevel);
        // Reciprocal of FC, so N = 48 at 0.95 gives 1.6238 and about 0.6159.
        double Lower_bound = 1 / FC_value;
        
        return (FC_value, Lower_bound);
    }
}

public partial class Program
{
    public static void PrintCriticalValues()
    {
        int N = 48;
        double confidenceLevel = 0.95;

        var (FC_value, Lower_bound) = FC_Calculator.Calculate_FC(N, confidenceLevel);

        Console.WriteLine($"Critical F-value (FC): {FC_value:F4}");
        Console.WriteLine($"Lower bound: {Lower_bound:F4}");
    }
}
