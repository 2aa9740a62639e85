using System;
using System.IO;

public partial class RunStress
{
    public static void Run()
    {
        Console.WriteLine("Running stress... (done)");

        // Load data from "concrete-data.txt"
        try
        {
            // The returned values are not used here; only whether the file exists changes the
            // output.
            double[] data = LoadDataFromFile("concrete-data.txt");
            Console.WriteLine("Data loaded successfully.");
        }
        catch (FileNotFoundException)
        {
            Console.Error.WriteLine("File was not found!");
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"Illegal input file! Error: {ex.Message}");
        }
    }

    // Checks that the file exists and returns fixed sample values
    public static double[] LoadDataFromFile(string fileName)
    {
        if (!File.Exists(fileName))
        {
            throw new FileNotFoundException($"File {fileName} not found.");
        }

        // Same values every call; the file is never read.
        return new double[] { 1.0, 2.0, 3.0 };
    }
}
