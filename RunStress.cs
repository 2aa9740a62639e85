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
            // The returned values are not used here; a missing or unreadable file changes the
            // output.
            LoadDataFromFile("concrete-data.txt");
            Console.WriteLine("Data loaded successfully.");
            RunFromFiles();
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

    // Checks that the file exists and returns its values, one number a line
    public static double[] LoadDataFromFile(string fileName)
    {
        if (!File.Exists(fileName))
        {
            throw new FileNotFoundException($"File {fileName} not found.");
        }

        return ReadValues(fileName);
    }
}
