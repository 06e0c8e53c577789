using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RalraTra.Suite.Tests")]
[assembly: InternalsVisibleTo("RalraTra.Suite.Example")]
