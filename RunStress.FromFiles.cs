using System;
using System.Globalization;
using System.IO;
using System.Linq;

public partial class RunStress
{
    public static void RunFromFiles()
    {
        // Load data from external files
        double[] de = LoadDataFromFile("de.txt");
        // Both files must have the same line count, since ST_test rejects arrays of different
        // length.
        double[] dv = LoadDataFromFile("dv.txt");

        // Process using the STRESS algorithm
        double stResult = StressCalculator.ST_test(de, dv);

        // Output results
        Console.WriteLine("STRESS performance factor: " + stResult);
    }

    public static double[] ReadValues(string fileName)
    {
        // Each line must hold exactly one number; a blank or non-numeric line makes double.Parse
        // throw. Numbers use a decimal point whatever the current culture.
        return File.ReadAllLines(fileName)
                   .Select(line => double.Parse(line, CultureInfo.InvariantCulture))
                   .ToArray();
    }
}
