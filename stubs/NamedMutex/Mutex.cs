// Stand-in for the named System.Threading.Mutex with which Launcher lets one copy of the manager run:
// under Mono a named mutex is seen only inside its own process (see shared/GUIDE.md, "What Mono lacks"),
// so besides that mutex this one holds a lock on a file named after it in the user's application-data
// folder, which another process cannot take while this one holds it and which ends with the process.
// Compiled into 003 by its project file; as a class of the global namespace it stands for
// System.Threading.Mutex in Launcher, with the members Launcher calls.
using System;
using System.IO;

internal sealed class Mutex : IDisposable
{
    private readonly System.Threading.Mutex local;
    private readonly FileStream fichero;

    public Mutex(bool initiallyOwned, string name, out bool createdNew)
    {
        local = new System.Threading.Mutex(initiallyOwned, name, out createdNew);
        if (!createdNew)
            return;
        string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        Directory.CreateDirectory(carpeta);
        fichero = new FileStream(Path.Combine(carpeta, name + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        try
        {
            fichero.Lock(0, 1);
        }
        catch (IOException)
        {
            createdNew = false; // otro proceso lo tiene
        }
    }

    public void ReleaseMutex()
    {
        fichero?.Unlock(0, 1);
        local.ReleaseMutex();
    }

    public void Dispose()
    {
        fichero?.Dispose();
        local.Dispose();
    }
}
