namespace Tests {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;
    using Xunit;

    /// <summary>
    /// Starts each program as a starting program would and reads the object it hands back on standard output.
    /// </summary>
    public class ProcessReturnTests {
        [Fact]
        public void MyProcessHandsBackTheProduct() => AssertHandsBack("MyProcess.dll 6 7", "6 * 7 = 42");

        [Fact]
        public void MyProcessHandsBackWrongArguments() => AssertHandsBack("MyProcess.dll 6", "Wrong arguments supplied");

        [Fact]
        public void TestCallerHandsBackItsObject() => AssertHandsBack("TestCaller.dll", "Non integer return values ar important");

        private static void AssertHandsBack(string Arguments, string Description) {
            ProcessStartInfo StartInfo = new ProcessStartInfo("dotnet", Arguments) {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true,
            };
            using Process Started = Process.Start(StartInfo);
            XDocument Returned = XDocument.Load(Started.StandardOutput);
            Started.WaitForExit();

            // Description, value and list, in the order the serializer writes the fields.
            XElement[] Fields = Returned.Root.Elements().ToArray();
            Assert.Equal(0, Started.ExitCode);
            Assert.Equal(Description, Fields[0].Value);
            Assert.Equal(1000.345, double.Parse(Fields[1].Value, CultureInfo.InvariantCulture));
            Assert.Equal(Enumerable.Range(0, 10000), Fields[2].Elements().Select(Entry => int.Parse(Entry.Value)));
        }
    }
}
