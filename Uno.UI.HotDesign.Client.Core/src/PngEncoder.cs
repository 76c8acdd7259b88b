using System;
using System.IO;
using System.IO.Compression;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign;

/// <summary>
/// Runtime PNG encoder for BGRA8 data.
/// Zero external dependencies - suitable for Hot Design use.
/// </summary>
internal static class PngEncoder
{
	private static readonly byte[] PngSignature = new byte[]
		{ 137, 80, 78, 71, 13, 10, 26, 10 };

	/// <summary>
	/// Encodes BGRA8 pixel data to PNG format.
	/// </summary>
	/// <param name="bgraPixels">BGRA8 pixel array.</param>
	/// <param name="width">Image width in pixels.</param>
	/// <param name="height">Image height in pixels.</param>
	/// <returns>PNG file bytes.</returns>
	public static byte[] Encode(byte[] bgraPixels, int width, int height)
	{
		// Returns an empty array instead of throwing when there is no pixel data or too little of
		// it for the size given.
		if (bgraPixels is null || bgraPixels.Length == 0)
		{
			if (bgraPixels.Log().IsEnabled(LogLevel.Trace))
			{
				bgraPixels.Log().LogTrace($"Pixel data is null or empty. BGRA8 pixel data must be provided.");
			}

			return Array.Empty<byte>();
		}

		// Four bytes per pixel, e.g. 100x50 needs 20000 bytes. Extra trailing bytes are ignored.
		var expectedLength = width * height * 4;
		if (bgraPixels.Length < expectedLength)
		{
			if (bgraPixels.Log().IsEnabled(LogLevel.Trace))
			{
				bgraPixels.Log().LogTrace($"Pixel data length ({bgraPixels.Length}) is less than expected for the given dimensions ({width}x{height}, expected {expectedLength} bytes).");
			}

			return Array.Empty<byte>();
		}

		using var output = new MemoryStream();

		// Write PNG signature
		output.Write(PngSignature, 0, PngSignature.Length);

		// Write IHDR chunk
		WriteIhdrChunk(output, width, height);

		// Write IDAT chunk (compressed image data)
		WriteIdatChunk(output, bgraPixels, width, height);

		// Write IEND chunk
		WriteIendChunk(output);

		return output.ToArray();
	}

	private static void WriteIhdrChunk(Stream output, int width, int height)
	{
		using var ihdr = new MemoryStream();
		WriteInt32BE(ihdr, width);
		WriteInt32BE(ihdr, height);
		ihdr.WriteByte(8);  // Bit depth
		ihdr.WriteByte(6);  // Color type: RGBA
		ihdr.WriteByte(0);  // Compression method
		ihdr.WriteByte(0);  // Filter method
		ihdr.WriteByte(0);  // Interlace method

		WriteChunk(output, "IHDR", ihdr.ToArray());
	}

	private static void WriteIdatChunk(Stream output, byte[] bgraPixels, int width, int height)
	{
		// Each PNG row is one filter byte followed by the pixels, so 100 pixels wide gives 401
		// bytes per row.
		var rawScanlines = new byte[height * (1 + width * 4)];
		var stride = width * 4;

		for (var y = 0; y < height; y++)
		{
			var srcOffset = y * stride;
			var dstOffset = y * (1 + stride);
			rawScanlines[dstOffset] = 0; // Filter type: None

			for (var x = 0; x < width; x++)
			{
				var srcPixel = srcOffset + x * 4;
				var dstPixel = dstOffset + 1 + x * 4;
				// PNG stores RGBA, so the red and blue bytes are swapped from BGRA.
				rawScanlines[dstPixel] = bgraPixels[srcPixel + 2];		// R (from BGRA index 2)
				rawScanlines[dstPixel + 1] = bgraPixels[srcPixel + 1];	// G (from BGRA index 1)
				rawScanlines[dstPixel + 2] = bgraPixels[srcPixel];		// B (from BGRA index 0)
				rawScanlines[dstPixel + 3] = bgraPixels[srcPixel + 3];	// A (from BGRA index 3)
			}
		}

		using var compressed = new MemoryStream();

		// zlib header (required by PNG IDAT chunks)
		// CMF: 0x78 (CM=8 Deflate, CINFO=7 window size 32KB)
		// FLG: 0x9C (FCHECK making CMF+FLG%31==0, no dict, default compression)
		// Together 0x789C satisfies (0x78 * 256 + 0x9C) % 31 == 0
		compressed.WriteByte(0x78);
		compressed.WriteByte(0x9C);

		// DeflateStream writes raw deflate without zlib framing, so the header above and the
		// Adler-32 below are added by hand. The deflater must be disposed before the checksum so
		// all compressed data is flushed first.
		using (var deflater = new DeflateStream(compressed, CompressionLevel.Optimal, leaveOpen: true))
		{
			deflater.Write(rawScanlines, 0, rawScanlines.Length);
		}

		// Adler-32 is taken over the uncompressed rows, as zlib requires.
		var adler32 = CalculateAdler32(rawScanlines);
		WriteUInt32BE(compressed, adler32);

		WriteChunk(output, "IDAT", compressed.ToArray());
	}

	private static void WriteIendChunk(Stream output)
	{
		WriteChunk(output, "IEND", Array.Empty<byte>());
	}

	private static void WriteChunk(Stream output, string type, byte[] data)
	{
		WriteInt32BE(output, data.Length);
		var typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
		output.Write(typeBytes, 0, 4);

		if (data.Length > 0)
		{
			output.Write(data, 0, data.Length);
		}

		// The chunk CRC covers the type and data but not the length field.
		var crc = CalculateCrc32(typeBytes, data);
		WriteUInt32BE(output, crc);
	}

	private static void WriteInt32BE(Stream stream, int value)
	{
		stream.WriteByte((byte)((value >> 24) & 0xFF));
		stream.WriteByte((byte)((value >> 16) & 0xFF));
		stream.WriteByte((byte)((value >> 8) & 0xFF));
		stream.WriteByte((byte)(value & 0xFF));
	}

	private static void WriteUInt32BE(Stream stream, uint value)
	{
		stream.WriteByte((byte)((value >> 24) & 0xFF));
		stream.WriteByte((byte)((value >> 16) & 0xFF));
		stream.WriteByte((byte)((value >> 8) & 0xFF));
		stream.WriteByte((byte)(value & 0xFF));
	}

	private static uint CalculateAdler32(byte[] data)
	{
		uint a = 1;
		uint b = 0;

		foreach (var byteValue in data)
		{
			// 65521 is the largest prime below 65536, as Adler-32 defines.
			a = (a + byteValue) % 65521;
			b = (b + a) % 65521;
		}

		return (b << 16) | a;
	}

	private static uint[] GenerateCrc32Table()
	{
		var table = new uint[256];
		for (uint i = 0; i < 256; i++)
		{
			var crc = i;
			for (var j = 0; j < 8; j++)
			{
				// Reflected CRC-32 polynomial, which PNG chunks use.
				crc = (crc & 1) == 1 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			table[i] = crc;
		}
		return table;
	}

	private static readonly uint[] Crc32Table = GenerateCrc32Table();

	private static uint CalculateCrc32(byte[] type, byte[] data)
	{
		uint crc = 0xFFFFFFFF;

		foreach (var byteValue in type)
		{
			crc = Crc32Table[(crc ^ byteValue) & 0xFF] ^ (crc >> 8);
		}

		foreach (var byteValue in data)
		{
			crc = Crc32Table[(crc ^ byteValue) & 0xFF] ^ (crc >> 8);
		}

		return crc ^ 0xFFFFFFFF;
	}
}
