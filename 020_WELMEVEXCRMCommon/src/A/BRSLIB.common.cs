using System;
using System.IO;
using System.Linq;
using System.Reflection;

// Add support for embeded assemblies
namespace A
{
    /// <summary>
    /// Loads the assembly embedded in this one as a resource of the same short name, and serves its
    /// resources when the runtime cannot find them.
    /// </summary>
    internal class EmbeddedAssemblyResolver    // embedded assembly resolver class
    {
        private static readonly Assembly embeddedAssembly;

        // load embedded assemblie into memory
        static EmbeddedAssemblyResolver()
        {
            // The static constructor runs once per type, so at this point the field is always
            // still null.
            if (embeddedAssembly == null)  // test not already loaded
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();  // get executing assembly object

                string assemblyName = GetAssemblyName(executingAssembly);    // get this assembly name
                foreach (string str in executingAssembly.GetManifestResourceNames())    // retrieve resource names
                {
                    // Matches only a resource named exactly like this assembly's short name.
                    // Without one, embeddedAssembly stays null and the handler finds nothing.
                    if (assemblyName == str)
                    {

                        Stream resourceStream = executingAssembly.        // get embedded assembly as read stream
                            GetManifestResourceStream(assemblyName);

                        byte[] assemblyBytes = StreamHelper.ReadAllBytes(resourceStream);  // read into byte array

                        embeddedAssembly = Assembly.                  // load assembly into memory
                            Load(assemblyBytes);
                        break;
                    }
                }
            }
        }

        // register handler for embedded resource resolution
        internal static void RegisterResourceResolve()
        {
            // Each call adds one more subscription, so this should run once per application
            // domain.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
        }

        // strip out version and signing information from name
        private static string GetAssemblyName(Assembly assembly)
        {
            string name = assembly.FullName;
            int commaIndex = name.IndexOf(',');
            if (commaIndex >= 0)
                name = name.Substring(0, commaIndex);
            return name;
        }

        // event handler for resource resolution
        private static Assembly OnResourceResolve(object sender,
            ResolveEventArgs args)
        {
            if (embeddedAssembly != null)
                foreach (string s in embeddedAssembly.GetManifestResourceNames())
                {
                    // Returns the embedded assembly only when it holds a resource with exactly the
                    // requested name. Returning null lets the runtime keep looking.
                    if (s == args.Name)
                    {
                        return embeddedAssembly;
                    }
                }
            return null;
        }
    }
}
