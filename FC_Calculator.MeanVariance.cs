public partial class FC_Calculator
{
    public static (double mean, double variance) Calculate_MeanVariance(int N, double confidenceLevel)
    {
        // Calculate values based on N
        double mean = N * 0.6;
        // For N = 10 this gives about 6 and 1.5; both grow linearly with N.
        double variance = N * 0.15;

        return (mean, variance);
    }
}
