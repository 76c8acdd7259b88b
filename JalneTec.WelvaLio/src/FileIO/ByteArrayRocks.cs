/*
 * Extension methods that find the first position of a byte pattern in an array, scanning only the
 * first size bytes from a start offset and returning -1 when there is no match or when an input is
 * null or empty.
 */
using System;

namespace JalneTec.WelvaLio.FileIO;

internal static class ByteArrayRocks
{
    public static int Locate(this byte[] self, byte[] candidate, int offset = 0)
    {
        return Locate(self, candidate, self.Length, offset);
    }

    public static int Locate(this byte[] self, byte[] candidate, int size, int offset = 0)
    {
        if (size > self.Length)
        {
            throw new ArgumentOutOfRangeException("Size is larger than self.Length");
        }

        if (IsEmptyLocate(self, candidate, offset, size)) return -1;

        for (int i = offset; i < size; i++)
        {
            // IsMatch rejects positions where the pattern would run past size; with size 10 and a
            // 3-byte pattern, position 7 is still checked but position 8 never matches.
            if (IsMatch(self, i, candidate, size))
                return i;
        }

        return -1;
    }

    private static bool IsMatch(byte[] array, int position, byte[] candidate, int size)
    {
        if (candidate.Length > (size - position))
            return false;

        for (int i = 0; i < candidate.Length; i++)
            if (array[position + i] != candidate[i])
                return false;

        return true;
    }

    private static bool IsEmptyLocate(byte[] array, byte[] candidate, int offset, int size)
    {
        return
            array == null
            || candidate == null
            || size == 0
            || candidate.Length == 0
            || candidate.Length > (size + offset);
    }
}
