/*
 * Loads an assembly held as a manifest resource of the executing assembly, then uses it to answer
 * the AppDomain's failed resource lookups. The static constructor fills ResourceAssembly once, and
 * Register must be called before OnResourceResolve is consulted.
 */
using System;
using System.IO;
using System.Reflection;

namespace A
{
    internal class EmbeddedResourceResolver
    {
        private static readonly Assembly ResourceAssembly;

        static EmbeddedResourceResolver()
        {
            if (EmbeddedResourceResolver.ResourceAssembly == null)
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // Only a resource whose name equals the short name exactly is read, and the loop
                // stops at the first match; with no match ResourceAssembly stays null.
                string shortName = EmbeddedResourceResolver.GetShortName(executingAssembly);
                foreach (string resourceName in executingAssembly.GetManifestResourceNames())
                {
                    if (shortName == resourceName)
                    {
                        using (Stream stream = executingAssembly.GetManifestResourceStream(shortName))
                        {
                            // The bytes returned by
                            // c80ea6f551fd71c6312cba265ba113ff4.cc330451b31f01324e8399fe027c4022a
                            // for the resource stream are what gets loaded.
                            byte[] data = c80ea6f551fd71c6312cba265ba113ff4.cc330451b31f01324e8399fe027c4022a(stream);
                            EmbeddedResourceResolver.ResourceAssembly = (Assembly.Load(data));
                        }
                        break;
                    }
                }
            }
        }

        public EmbeddedResourceResolver()
        {
        }

        internal static void Register()
        {
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(EmbeddedResourceResolver.OnResourceResolve);
        }

        /// <summary>
        /// Keeps the text before the first comma, so "Foo, Culture=neutral" yields "Foo"; a name
        /// with no comma is returned whole.
        /// </summary>
        private static string GetShortName(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf(',');
            if ((index >= 0))
            {
                name = name.Substring(0, index);
            }

            return name;
        }

        /// <summary>
        /// Returns ResourceAssembly only when one of its resource names equals args.Name exactly
        /// (case-sensitive), otherwise null.
        /// </summary>
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (EmbeddedResourceResolver.ResourceAssembly == null)
            {
                return null;
            }

            foreach (string resourceName in EmbeddedResourceResolver.ResourceAssembly.GetManifestResourceNames())
            {
                if (resourceName == args.Name)
                {
                    return EmbeddedResourceResolver.ResourceAssembly;
                }
            }

            return null;
        }
    }
}
