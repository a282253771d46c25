using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("BRALELIX_Mini")]
[assembly: InternalsVisibleTo("BRALELIX.Mini.Tests")]
