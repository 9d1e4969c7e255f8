using System;
using System.Diagnostics;
using VEEProcBool;

namespace VEEProcBoolExample
{
    class Example
    {
        static void Main(string[] args)
        {
            Process[] procs = Process.GetProcessesByName(args[0]);
            FoundProc fp = new FoundProc();
            fp.Found = procs.Length > 0;
            if (fp.Found)
                fp.Process = procs[0];
            Console.WriteLine(fp.Found ? "Found: " + fp.Process.ProcessName + ", Id " + fp.Process.Id : "Not found");
        }
    }
}
