// The test project reaches the program's internal classes (the storage, the text tables).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
