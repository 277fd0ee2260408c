/*
 * Finds and opens a per-assembly .NET configuration file named after the assembly's file name plus
 * ".config". ResolveConfigLocation picks the path, and LoadConfigurationOfAssembly opens it as a
 * mapped exe configuration. If a sub-directory is given, it is searched first, under the
 * application base directory and then under the AppDomain's relative search path.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace WELMEVEX
{
    public static class ConfigurationHelper
    {
	    
	    /// <summary>
	    /// Loads .NET configuration based on given assembly provided subDirectory
	    /// </summary>
	    public static Configuration LoadConfigurationOfAssembly(Assembly assembly, string configSubDirectory = null)
	    {
		    // The mapped file may not exist, because ResolveConfigLocation's last fallback is
		    // returned without checking it.
		    var configuration = ConfigurationManager.OpenMappedExeConfiguration(
			    new ExeConfigurationFileMap { ExeConfigFilename = ResolveConfigLocation(assembly, configSubDirectory) },
			    ConfigurationUserLevel.None);
		    return configuration;
	    }
	    
        public static string ResolveConfigLocation(Assembly assembly, string subDirectory = null)
        {
	        // Only the file name of the code base is used, so for Foo.dll with subDirectory "ext"
	        // the search goes base\ext\Foo.dll.config, search\ext\Foo.dll.config,
	        // search\Foo.dll.config, then base\Foo.dll.config.
	        var codeBase = new FileInfo(new Uri(assembly.CodeBase).LocalPath);
	        string pathToConfig;

	        if (subDirectory != null)
	        {
		        pathToConfig = Path.Combine(new Uri(AppDomain.CurrentDomain.BaseDirectory).LocalPath, subDirectory,
			        codeBase.Name + ".config");
		        if (File.Exists(pathToConfig))
		        {
			        return pathToConfig;
		        }

		        //Add support of RelativeSearchPath configuration parameter
		        if (AppDomain.CurrentDomain.RelativeSearchPath != null)
		        {
			        pathToConfig = Path.Combine(AppDomain.CurrentDomain.RelativeSearchPath, subDirectory,
				        codeBase.Name + ".config");
			        if (File.Exists(pathToConfig))
			        {
				        return pathToConfig;
			        }
		        }

	        }
	        
	        //Add support of RelativeSearchPath configuration parameter
	        if (AppDomain.CurrentDomain.RelativeSearchPath != null)
	        {
		        // This check also runs when no sub-directory was given, or when neither
		        // sub-directory candidate existed.
		        pathToConfig = Path.Combine(AppDomain.CurrentDomain.RelativeSearchPath, codeBase.Name + ".config");
		        if (File.Exists(pathToConfig))
		        {
			        return pathToConfig;
		        }
	        }
	        
	        // The final fallback under the base directory is returned whether or not the file
	        // exists.
	        return Path.Combine(new Uri(AppDomain.CurrentDomain.BaseDirectory).LocalPath, codeBase.Name + ".config");
        }
    }
}
