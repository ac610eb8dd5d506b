/*
 * Builds a serializable result from two numeric command-line arguments, holding their product or
 * an error text, a fixed value and the integers 0 to 9999, then passes it with the current process
 * to ProcessReturnHelper.Exit.
 */
namespace MyProcess {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using ProcessExtension;

    [Serializable]
    public class ComplexInterface : IComplex {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double numericValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> valueList;

        public string Description { get => description; set => description = value; }

        public double Value { get => numericValue; set => numericValue = value; }

        public List<int> Values { get => valueList; set => valueList = value; }

        /// <summary>
        /// Values starts empty, so Main can add to it directly without a null check.
        /// </summary>
        public ComplexInterface() {
            Values = new List<int>();
        }
    }

    class Program {
        static void Main(string[] args) {
            ComplexInterface Result = new ComplexInterface();

            // Too few arguments or text that Convert cannot parse throws into the catch.
            try {
                double A = Convert.ToDouble(args[0]);
                double B = Convert.ToDouble(args[1]);
                // Arguments 3 and 4 give "3 * 4 = 12".
                Result.Description = A + " * " + B + " = " + (A * B);
            } catch {
                Result.Description = "Wrong arguments supplied";
            }

            Result.Value = 1000.345;

            // Values ends with 10000 items.
            for (int i = 0; i < 10000; ++i) { 
                Result.Values.Add(i);
            }

            ProcessReturnHelper.Exit(Process.GetCurrentProcess(), Result, false);
        }
    }
}
