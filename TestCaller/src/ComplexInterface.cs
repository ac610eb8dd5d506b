/*
 * Serializable IComplex implementation holding a text, a number and an integer list.
 */
using System;
using System.Collections.Generic;

namespace TestCaller
{
    [Serializable]
    class ComplexInterface : IComplex
    {
        public string Description { get; set; }
        public double Value { get; set; }
        public List<int> Values { get; set; }

        public ComplexInterface()
        {
            // Starts empty so callers can Add directly.
            Values = new List<int>();
        }
    }
}
