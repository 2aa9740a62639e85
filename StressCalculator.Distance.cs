using System;

public partial class StressCalculator
{
    public static double ST_distance(double[] de, double[] dv)
    {
        // Compute the difference between elements of 'de' and 'dv'
        double result = 0;

        // Pairs beyond the shorter array are ignored, and two empty arrays give 0.
        for (int i = 0; i < Math.Min(de.Length, dv.Length); i++)
        {
            result += (de[i] - dv[i]) * (de[i] - dv[i]);
        }

        // Return the square root of the sum of squared differences
        return Math.Sqrt(result);
    }
}
