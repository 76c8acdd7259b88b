using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Uno.UI.HotDesign;

/// <summary>
/// Compresses and decompresses byte arrays with GZip entirely in memory, so each method returns a
/// new array and leaves its input unchanged.
/// </summary>
public static class GzipHelper
{
    public static byte[] CompressWithGzip(byte[] data)
    {
        using var output = new MemoryStream();
        // The GZipStream is disposed before ToArray so that its final block and trailer are
        // written to output; reading output earlier would give truncated data.
        using (var gzip = new GZipStream(output, CompressionMode.Compress))
        {
            gzip.Write(data, 0, data.Length);
        }
        return output.ToArray();
    }

    public static byte[] DecompressWithGzip(byte[] data)
    {
        using var input = new MemoryStream(data);
        using var gzip = new GZipStream(input, CompressionMode.Decompress);
        using var output = new MemoryStream();

        gzip.CopyTo(output);
        return output.ToArray();
    }
}
