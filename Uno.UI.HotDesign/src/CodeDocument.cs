#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Uno.UI.HotDesign;

/// <summary>
/// Represents the content of a file, with the content as a ReadOnlyMemory of char.
/// </summary>
[DebuggerDisplay("{Path} ({Contents.Length} chars / {LineCount} lines)")]
internal sealed record CodeDocument
{
	public CodeDocument(ReadOnlyMemory<char> contents, string path, string hash)
	{
		_contents = contents;
		_path = path;
		_hash = hash;

		// Lines are split once here; each line is a slice of the same contents memory, not a copy.
		_lines = SplitIntoLines(Contents);
	}

	/// <summary>
	/// Gets a specific line by its line number (1-based).
	/// </summary>
	public ReadOnlyMemory<char> GetLine(int lineNumber)
	{
		if (lineNumber < 1 || lineNumber > LineCount)
		{
			throw new ArgumentOutOfRangeException(nameof(lineNumber), "Line number is out of range");
		}

		return _lines[lineNumber - 1];
	}

	/// <summary>
	/// Gets a specific line by its lines index (0-based).
	/// </summary>
	public ReadOnlyMemory<char> GetLineByIndex(int index)
	{
		if (index < 0 || index >= LineCount)
		{
			throw new ArgumentOutOfRangeException(nameof(index), "Index is out of range");
		}

		return _lines[index];
	}

	/// <summary>
	/// Splits the raw content into lines, storing each line as a ReadOnlyMemory of char.
	/// </summary>
	private static IReadOnlyList<ReadOnlyMemory<char>> SplitIntoLines(ReadOnlyMemory<char> contents)
	{
		var result = new List<ReadOnlyMemory<char>>();
		var start = 0;

		for (var i = 0; i < contents.Length; i++)
		{
			var span = contents.Span;
			var ch = span[i];

			// Only "\n" and "\r\n" end a line, and a lone '\r' stays inside the line. Example:
			// "a\rb\nc" gives the lines "a\rb" and "c".
			if (ch == '\n' || (ch == '\r' && i + 1 < contents.Length && span[i + 1] == '\n'))
			{
				result.Add(start == i ? ReadOnlyMemory<char>.Empty : contents[start..i]);
				// For "\r\n" the next line starts two chars later, after both separator chars.
				start = ch == '\r' ? i + 2 : i + 1; // Move past the newline characters
				if (ch == '\r' && i + 1 < contents.Length && span[i + 1] == '\n')
				{
					i++; // If it's a '\r\n', skip the '\n' in the next iteration
				}
			}
		}

		// Add the last line if it's not empty
		if (start < contents.Length)
		{
			result.Add(contents[start..]);
		}
		else if (start == contents.Length && contents.Length > 0)
		{
			result.Add(ReadOnlyMemory<char>.Empty);
		}

		return result;
	}

    private readonly ReadOnlyMemory<char> _contents;
    private readonly string _path;
    private readonly string _hash;
    private readonly IReadOnlyList<ReadOnlyMemory<char>> _lines;

	public ReadOnlyMemory<char> Contents => _contents;
	public string Path => _path;
	public string Hash => _hash;
	public IReadOnlyList<ReadOnlyMemory<char>> Lines => _lines;
	public int LineCount => Lines.Count;

	public override string ToString() => Contents.ToString();

	/// <summary>
	/// Custom Equals method to compare the contents of the document with the other document.
	/// </summary>
	public bool Equals(CodeDocument? other)
	{
		if (other is null)
		{
			return false;
		}

		if (ReferenceEquals(this, other))
		{
			return true;
		}

		// Contents are compared char by char, so documents over different buffers holding the same
		// text, path and hash are equal.
		return Contents.Span.SequenceEqual(other.Contents.Span)
			&& Path == other.Path
            && Hash == other.Hash;
	}

	/// <summary>
	/// Custom GetHashCode method to return the hash code of the contents.
	/// </summary>
	public override int GetHashCode()
	{
		// Must agree with Equals: the same text, path and hash always give the same hash code.
		return HashCode.Combine(Contents.Span.GetHashCodeFromContent(), Path, Hash);
	}

	public string[] GetLinesAsString()
	{
		return Lines.Select(l => l.ToString()).ToArray();
	}

	/// <summary>
	/// Takes a list with lines, combines them to one full string 
	/// </summary>
	public static CodeDocument FromLines(IReadOnlyCollection<string> lines, string path, string hash)
	{
		// Lines are joined with "\n" and no trailing separator, so splitting again returns the
		// same lines unless a line itself holds a newline. An empty collection gives an empty
		// document with zero lines.
		return new CodeDocument(string.Join("\n", lines).AsMemory(), path, hash);
	}

	/// <summary>
	/// Allow the code document to be read as a TextReader without copying the memory.
	/// </summary>
	public TextReader CreateTextReader() => new CodeDocumentTextReader(this);

	/// <summary>
	/// Reads the owner's memory in place. The position only moves forward, so each consumer needs
	/// its own reader.
	/// </summary>
	private sealed class CodeDocumentTextReader : TextReader
	{
		private readonly ReadOnlyMemory<char> _contents;
		private int _currentCharIndex;

		internal CodeDocumentTextReader(CodeDocument owner)
		{
			this._contents = owner.Contents;
			this._currentCharIndex = 0;
		}

		public override int Read()
		{
			if (_currentCharIndex >= _contents.Length)
			{
				return -1; // No more characters to read
			}

			var spanContents = _contents.Span;
			return spanContents[_currentCharIndex++];
		}

		public override int Read(char[] buffer, int index, int count)
		{
			ArgumentNullException.ThrowIfNull(buffer);
			if (index < 0 || count < 0 || buffer.Length - index < count)
			{
				throw new ArgumentOutOfRangeException();
			}

			if (_currentCharIndex >= _contents.Length)
			{
				return 0; // No more characters to read
			}

			// Near the end this returns fewer chars than requested. It returns 0 only once
			// everything has been read.
			var charsToRead = Math.Min(count, _contents.Length - _currentCharIndex);
			var spanContents = _contents.Span;
			spanContents.Slice(_currentCharIndex, charsToRead).CopyTo(buffer.AsSpan(index, charsToRead));
			_currentCharIndex += charsToRead;

			return charsToRead;
		}

		public override int Read(Span<char> buffer)
		{
			if (_currentCharIndex >= _contents.Length)
			{
				return 0; // No more characters to read
			}

			var charsToRead = Math.Min(buffer.Length, _contents.Length - _currentCharIndex);
			var spanContents = _contents.Span;
			spanContents.Slice(_currentCharIndex, charsToRead).CopyTo(buffer);
			_currentCharIndex += charsToRead;

			return charsToRead;
		}

		public override string ReadToEnd()
		{
			// At the end this returns an empty string and leaves the position unchanged.
			var remainingChars = _contents.Length - _currentCharIndex;
			var spanContents = _contents.Span;
			var result = spanContents.Slice(_currentCharIndex, remainingChars);
			_currentCharIndex = _contents.Length; // Move to the end

			return new string(result);
		}

		public override int Peek()
		{
			if (_currentCharIndex >= _contents.Length)
            {
				return -1; // No more characters to read
			}

			return _contents.Span[_currentCharIndex]; // Return the character without advancing the index
		}
	}
}
