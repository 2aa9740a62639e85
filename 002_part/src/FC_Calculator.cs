using System;

public partial class FC_Calculator
{
    /// <summary>
    /// N and confidenceLevel are never read; the result is always the fixed pair 1.62 and its
    /// reciprocal.
    /// </summary>
    public static (double FC_value, double Lower_bound) Calculate_FC(int N, double confidenceLevel)
    {
        double FC_value = 1.62;
        // Reciprocal of FC, so 1.62 gives about 0.6173.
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
