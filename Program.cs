using System;

public partial class Program
{
    public static void Main()
    {
        // Using the FC_Calculator
        int N = 10;
        double confidenceLevel = 0.95;

        var (mean, variance) = FC_Calculator.Calculate_MeanVariance(N, confidenceLevel);

        // Prints "Mean: 6, Variance: 1.5" for N = 10.
        Console.WriteLine($"Mean: {mean}, Variance: {variance}");
        PrintCriticalValues();

        // Running the stress step
        RunStress.Run();

        // Using the StressCalculator
        double[] de = { 1.5, 2.5, 3.0 };
        double[] dv = { 0.1, 0.2, 0.3 };

        // Differences 1.4, 2.3 and 2.7 square to 1.96, 5.29 and 7.29, so this prints about 3.8131.
        double result = StressCalculator.ST_distance(de, dv);

        Console.WriteLine($"ST Test Result: {result}");
    }
}
