/*
 * Writes a binary index file beside a source file. WriteFrame appends each frame's file position
 * followed by its timestamp value, and Close flushes and releases the file.
 */
using System.IO;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio;

public class IndexBuilder
{
    private readonly BinaryWriter writer;
    private string indexFilename;

    public IndexBuilder(string sourceFilename)
    {
        this.indexFilename = GetIndexFilename(sourceFilename);
        // FileMode.Create replaces any existing index with the same name.
        writer = new BinaryWriter(File.Open(indexFilename, FileMode.Create));
    }

    public string IndexFilename => indexFilename;

    public void WriteFrame(InputFrame data)
    {
        writer.Write(data.FilePosition);
        writer.Write(data.TimestampMS.InternalValue);
    }

    public void Close()
    {
        writer.Flush();
        writer.Close();
    }

    public static string GetIndexFilename(string sourceFilename)
    {
        var file = Path.GetFileNameWithoutExtension(sourceFilename);
        // GetDirectoryName can return null, and the empty fallback then leaves just the name. For
        // example, "show/a.rec" maps to "show/a.idx".
        return Path.Combine(Path.GetDirectoryName(sourceFilename) ?? string.Empty, file + ".idx");
    }
}
