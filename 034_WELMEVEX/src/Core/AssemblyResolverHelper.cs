/*
 * Resolves assemblies by simple file name when the runtime cannot find them; the method has the
 * signature of an AppDomain.AssemblyResolve handler. It first looks for name.dll beside the
 * assembly that made the request, then in each directory recorded by AddPathFromFilename, in the
 * order they were added. A loaded file is returned only if its full name equals the requested one
 * exactly. Any exception is swallowed, and if no match is found the method returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace WELMEVEX.Core {
    public static class AssemblyResolverHelper
    {
        static List<string> Paths = new List<string>();

        public static void AddPathFromFilename(string file)
        {
            var path = Path.GetDirectoryName(file);
            // The directory is stored once: "C:\lib\a.dll" and "C:\lib\b.dll" both give "C:\lib",
            // so the second call does nothing.
            if (Paths.IndexOf(path)<0)
                Paths.Add(path);

        }

        public static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;

            if (args.RequestingAssembly != null)
            {
                try
                {
                    // This can throw, for example when the requesting assembly has an empty
                    // Location. The catch then skips straight to the registered paths.
                    var testPath = Path.Combine(Path.GetDirectoryName(args.RequestingAssembly.Location), name + ".dll");
                    if (File.Exists(testPath))
                    {
                        var requested = Assembly.LoadFrom(testPath);
                        if (requested.FullName == args.Name)
                            return requested;
                    }
                }
                catch (Exception)
                {
                }
            }

            try
            {

                // The try wraps the whole loop, so an exception from one candidate file ends the
                // search and the method returns null.
                foreach (var path in Paths)
                {
                    var testPath = Path.Combine(path, name + ".dll");

                    if (File.Exists(testPath))
                    {
                        var requested = Assembly.LoadFrom(testPath);
                        if (requested.FullName == args.Name)
                            return requested;
                    }
                }

            }
            catch (Exception)
            {


            }
            return null;




        }
    }
}
