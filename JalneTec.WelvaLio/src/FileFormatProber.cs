/*
 * Opens a file with the first of four readers, tried in a fixed order, that can be constructed and
 * read a frame without throwing, then rewinds it so the caller starts at the beginning.
 */
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using System;

namespace JalneTec.WelvaLio
{
    public static class FileFormatProber
    {

        public static IFileReader? ProbeAndOpenFile(string filename)
        {
            IFileReader? reader = null;
            try
            {
                // A failed attempt disposes the reader it created and falls through to the next
                // format; the order decides which reader wins when several could parse the file.
                reader = new PCapAcnFileReader(filename);
                reader.ReadFrame(10);
                reader.Rewind();
                return reader;
            }
            catch
            {
                (reader as IDisposable)?.Dispose();
            }

            try
            {
                reader = new PCapArtNetFileReader(filename);
                reader.ReadFrame(10);
                reader.Rewind();
                return reader;
            }
            catch
            {
                (reader as IDisposable)?.Dispose();
            }

            try
            {
                reader = new PdRecFileReader(filename);
                reader.ReadFrame(10);
                reader.Rewind();
                return reader;
            }
            catch
            {
                (reader as IDisposable)?.Dispose();
            }

            try
            {
                reader = new FseqFileReader(filename, null);
                reader.ReadFrame(10);
                reader.Rewind();
                return reader;
            }
            catch
            {
                (reader as IDisposable)?.Dispose();
            }
            // Null when no reader accepts the file.
            return null;
        }
    }
}
