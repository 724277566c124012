// Stand-in for Microsoft's chart control: same assembly version as the framework's, so that a project
// referencing this assembly keeps it rather than the framework's reference assembly.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.8.9999.0")]
