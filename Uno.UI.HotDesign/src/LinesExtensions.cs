using System;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign;

internal static class LinesExtensions
{
	public static Memory<char> ToMemoryWithNewLines(this IReadOnlyList<string> lines)
    {
		// Example: ["ab", "c"] gives 3 + 2 - 1 = 4 chars, "ab\nc", with no trailing newline.
		var totalLength = lines.Sum(line => line.Length + 1) - 1; // +1 for newline, -1 for last line (last line doesn't need a newline)
		// An empty list gives -1 and a single empty line gives 0. Both return empty memory.
		if (totalLength <= 0)
        {
            return Memory<char>.Empty;
        }
		
        var memory = new char[totalLength];
        int index = 0;
        foreach (var line in lines)
        {
            line.CopyTo(0, memory, index, line.Length);
            index += line.Length;
            if (index < totalLength)
			{
				memory[index++] = '\n'; // Ensure we add a newline after each line
			}
        }

        return new Memory<char>(memory);
    }
}
