using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle(@"WELMEVEX.Core.Lookup.Service.Contract")]
[assembly: AssemblyDescription(@"WELMEVEX-Prism is a highly extensible layered architecture for applicaitons build to stand the test of time")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany(@"Example Company")]
[assembly: AssemblyProduct(@"WELMEVEX-Prism-Library")]
[assembly: AssemblyCopyright(@"Copyright © Example Company 2014")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("191b2f79-7201-41ce-95c5-7e8db5042eb2")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.2.0")]
[assembly: AssemblyFileVersion("1.0.2")]
