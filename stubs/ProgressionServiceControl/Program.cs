// Stand-in for ProgressionServiceControl.exe, the service control app of the installed product,
// which this repo doesn't hold. It only records that it was started, in ProgressionServiceControl.log
// beside it, so that a run of 007 or 023 can be checked.
using System;
using System.IO;
using System.Reflection;

namespace ProgressionServiceControl
{
    class Program
    {
        static void Main(string[] args)
        {
            string log = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "ProgressionServiceControl.log");
            string line = DateTime.Now.ToString("s") + " started " + string.Join(" ", args);
            File.AppendAllText(log, line + Environment.NewLine);
            Console.WriteLine("ProgressionServiceControl stand-in: " + line);
        }
    }
}
