using System;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace WELMEVEX
{
    /// <summary>
    /// ResourceManagerHelper
    /// </summary>
    public static class ResourceManagerHelper
    {
        /// <summary>
        /// Gets the ResourceManager for the assembly
        /// </summary>
        /// <param name="assembly">Assembly</param>
        /// <returns></returns>
        public static ResourceManager GetResourceManager(Assembly assembly)
        {
            if (assembly != null)
            {
                try
                {
                    // Takes the first manifest resource whose name contains ".Resources." and
                    // drops ".resources" to get the base name; First throws
                    // InvalidOperationException when none matches, and that exception is not
                    // caught here.
                    return new ResourceManager(assembly.GetManifestResourceNames().First(c=>c.Contains(".Resources.")).Replace(".resources", ""), assembly);
                }
                catch (MissingManifestResourceException)
                {
                }
            }
            // Also reached for a null assembly or a missing manifest resource.
            return null;
        }

        /// <summary>
        /// Detects the assembly resourcemanager for the typeTarget
        /// </summary>
        /// <param name="typeTarget">Type target</param>
        public static ResourceManager GetResourceManager(Type typeTarget)
        {
            return GetResourceManager(Assembly.GetAssembly(typeTarget));
        }
    }
}
