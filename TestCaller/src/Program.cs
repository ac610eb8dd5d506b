/*
 * Fills a ComplexInterface with sample data and hands it to the current process's Exit extension
 * method.
 */
using System.Diagnostics;
using ProcessExtension;

namespace TestCaller
{
    class Program
    {
        static void Main(string[] args)
        {
            var complex = new ComplexInterface();
            complex.Description = "Non integer return values ar important";
            complex.Value = 1000.345;
            // Adds 0 through 9999, giving 10000 items.
            for (int i = 0; i < 10000; i++)
                complex.Values.Add(i);
            Process.GetCurrentProcess().Exit(complex, false);
        }
    }
}
