using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
// Information about this assembly is defined by the following attributes.
// change them to the values specific to your project.

[assembly: AssemblyTitle("WELMEVEX.Core.Business")]
[assembly: AssemblyProduct("Banking Application Framework")]
[assembly: AssemblyCopyright("Copyright @  Banking Application Framework. All rights reserved.")]
[assembly: AssemblyVersion("1.0.2.0")]
[assembly: AssemblyFileVersion("1.0.2.0")]

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".
// The form "{Major}.{Minor}.*" will automatically update the build and revision,
// and "{Major}.{Minor}.{Build}.*" will update just the revision.
