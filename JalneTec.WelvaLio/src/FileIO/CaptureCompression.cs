/*
 * Wraps zstd for capture files: it compresses into a stream the caller owns, detects compressed
 * files by their first bytes, and expands a compressed file to disk while computing the SHA-256 of
 * the expanded content.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using ZstdSharp;

namespace JalneTec.WelvaLio.FileIO
{
    /// <summary>
    /// Helpers for the zstd compression of capture files.
    /// </summary>
    public static class CaptureCompression
    {
        private const int CompressionLevel = 1;

        /// <summary>
        /// The zstd frame magic number as it is stored on disk, in little-endian order.
        /// </summary>
        private static ReadOnlySpan<byte> ZstdMagic => [0x28, 0xB5, 0x2F, 0xFD];

        public static Stream CreateCompressionStream(Stream target)
        {
            // Because leaveOpen is set, disposing the returned stream does not dispose target, so
            // the caller still owns target and must dispose it.
            return new CompressionStream(target, CompressionLevel, 0, leaveOpen: true);
        }

        public static bool IsCompressedFile(string filename)
        {
            Span<byte> header = stackalloc byte[4];
            using (FileStream testStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // A file shorter than four bytes cannot hold the magic number and counts as
                // uncompressed.
                if (testStream.Read(header) < header.Length)
                {
                    return false;
                }

                return header.SequenceEqual(ZstdMagic);
            }
        }

        /// <summary>
        /// Decompress to the specified file.
        /// </summary>
        /// <returns>Decompressed file SHA256</returns>
        public static byte[] DecompressToFile(string sourceFilename, string destinationFilename)
        {
            const int BufferSize = 256 * 1024;
            using (FileStream zstFileStream = new FileStream(sourceFilename, FileMode.Open, FileAccess.Read, FileShare.Read, BufferSize))
            using (DecompressionStream zstStream = new DecompressionStream(zstFileStream, 0, checkEndOfStream: true, leaveOpen: true))
            using (FileStream destFileStream = new FileStream(destinationFilename, FileMode.Create, FileAccess.Write, FileShare.Read, BufferSize))
            using (IncrementalHash sha256Hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256))
            {
                byte[] buffer = new byte[BufferSize];
                int count;
                while ((count = zstStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Each chunk is hashed and then written in the same order, so the returned
                    // digest covers exactly the bytes in the destination file.
                    sha256Hash.AppendData(buffer, 0, count);
                    destFileStream.Write(buffer, 0, count);
                }

                return sha256Hash.GetHashAndReset();
            }
        }
    }
}
