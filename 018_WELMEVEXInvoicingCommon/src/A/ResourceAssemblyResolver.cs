/*
 * Loads a second assembly that is embedded as a manifest resource of the executing assembly, and
 * answers resource-resolve requests from it. The static constructor looks for a resource whose
 * name equals the executing assembly's simple name. It passes that resource's stream through
 * ResourceDecryptor.ReadResource to get raw bytes and loads those bytes as an assembly. Register
 * must be called to hook OnResourceResolve onto the current AppDomain. From then on the handler
 * returns the loaded assembly whenever it contains a resource with the requested name.
 */
#pragma warning disable
namespace A {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
        internal class ResourceAssemblyResolver
        {
            /// <summary>
            /// Stays null when no resource matches the simple name. Being static readonly, it can
            /// only be set in the static constructor, which runs once before Register first touches
            /// the class.
            /// </summary>
            private static readonly Assembly resourceAssembly = null;        
    
            static ResourceAssemblyResolver()
            {
                    if (resourceAssembly == null)
                    {
                        Assembly currentAssembly = Assembly.GetExecutingAssembly();
                        string assemblyName = GetSimpleName(currentAssembly);
                        foreach (string resourceName in currentAssembly.GetManifestResourceNames())
                        {
                            if (assemblyName == resourceName)
                            {
                                Stream dataStream = currentAssembly.GetManifestResourceStream(assemblyName);
                                byte[] buf = ResourceDecryptor.ReadResource(dataStream);    
                                resourceAssembly = Assembly.Load(buf);
                                break;
                            }
                        }
                    }
            }
    
            internal static void Register()
            {
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            }
    
            private static string GetSimpleName(Assembly assembly)
            {
                    string name = assembly.FullName;
                    int first = name.IndexOf(',');
                    if (first >= 0)
                    {
                        name = name.Substring(0, first);
                    }    
                    return name;
            }
    
            private static Assembly OnResourceResolve(
                    object sender,
                    ResolveEventArgs args)
            {
                    // Returns null, declining the request, both when no embedded assembly was
                    // loaded and when that assembly has no resource with exactly the requested
                    // name.
                    if (resourceAssembly != null)
                    {
                        foreach (string resourceName in resourceAssembly.GetManifestResourceNames())
                        {
                            if (resourceName == args.Name)
                            {
                                return resourceAssembly;
                            }
                        }
                        return null;
                    }
                    return resourceAssembly;                
            }      
        }
    }
    #pragma warning restore
