namespace ProcessExtension {
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Ends a process by handing an object, not an integer exit code, to the program that started it:
    /// the object is written as XML to standard output.
    /// </summary>
    public static class ProcessReturnHelper {
        public static void Exit(this Process process, object result, bool kill) {
            DataContractSerializer Serializer = new DataContractSerializer(result.GetType());
            Serializer.WriteObject(Console.OpenStandardOutput(), result);

            if (kill) {
                process.Kill();
            } else {
                Environment.Exit(0);
            }
        }
    }
}
