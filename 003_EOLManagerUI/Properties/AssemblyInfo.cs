// The tests (tests/ManagerStartTests.cs) start the program through its own Launcher and MainForm.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
