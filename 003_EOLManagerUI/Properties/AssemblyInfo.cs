// The tests (tests/) reach the program's internal classes, e.g. Launcher to start it as Program.Main does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
