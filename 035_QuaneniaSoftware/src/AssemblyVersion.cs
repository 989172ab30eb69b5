using System.Reflection;

[assembly: AssemblyVersion("24.1.3.0")]
