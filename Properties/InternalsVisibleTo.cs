using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RalraTra.Suite.Tests")]
