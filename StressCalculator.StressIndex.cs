/*
 * Computes a STRESS index for two equal-length series: dv is scaled by the factor F1 fitted to de,
 * then the result is 100 times the square root of the residual sum of squares over the sum of
 * squares of the scaled dv.
 */
using System;
using System.Linq;

public partial class StressCalculator
{
    public static double ST_test(double[] de, double[] dv)
    {
        if (de.Length != dv.Length)
            throw new ArgumentException("Input arrays must have the same length.");

        // Compute F1
        double sumDeSquared = de.Sum(x => x * x);
        double sumProduct = de.Zip(dv, (x, y) => x * y).Sum();
        // When the sum of products is zero, F1 becomes infinity or NaN; empty arrays give 0/0 =
        // NaN.
        double F1 = sumDeSquared / sumProduct;

        // Compute SS1 (sum of squared differences)
        double SS1 = de.Zip(dv, (x, y) => Math.Pow(x - F1 * y, 2)).Sum();

        // Compute SS2
        double SS2 = dv.Sum(y => Math.Pow(F1 * y, 2));

        // Compute final result
        double stResult = 100 * Math.Sqrt(SS1 / SS2);

        // For de = {1, 2} and dv = {1, 1}: F1 = 5/3, SS1 = 5/9, SS2 = 50/9, so the result is about
        // 31.62.
        return stResult;
    }
}
