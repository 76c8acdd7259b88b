/*
 * Owns the output file that every capture writer serializes packets into; the per-universe Header
 * and Footer hooks do nothing unless a subclass overrides them.
 */
using System.IO;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.FileIO;

public abstract class BaseFileWriter : IFileWriter
{
    protected FileStream fileStream;
    private const int FileBufferSize = 256 * 1024;

    public BaseFileWriter(string fileName)
    {
        // Create truncates any existing file, and FileShare.Read lets other readers open it while
        // writing continues.
        fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, FileBufferSize);
    }

    public virtual void Header(int universeId)
    {
    }

    public virtual void Footer(int universeId)
    {
    }

    public abstract void Dispose();

    public abstract void Output(DmxDataOutputPacket dmxData);
}
