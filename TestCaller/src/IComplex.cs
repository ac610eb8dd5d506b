/*
 * Declares the settable text, number and integer-list members that ComplexInterface implements.
 */
using System.Collections.Generic;

namespace TestCaller
{
    interface IComplex
    {
        string Description { get; set; }
        double Value { get; set; }
        List<int> Values { get; set; }
    }
}
