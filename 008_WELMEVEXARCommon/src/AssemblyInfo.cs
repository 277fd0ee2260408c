using System.Reflection;
using A;

#region AssemblyInfo Attribute

[assembly: AssemblyVersion("1.0.2.0")]
[assembly: AssemblyInfo("")]
#endregion
