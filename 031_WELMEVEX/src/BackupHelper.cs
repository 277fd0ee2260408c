/*
 * Reads size-prefixed fields from a binary stream and skips over data. Sizes are read as raw 4- or
 * 8-byte integers in the platform's byte order. ReadCompanyFileName reads a 4-byte character count
 * and then that many 2-byte characters, and ReadCompanyName removes the directory and extension
 * from that result.
 */
using System;
using System.IO;
using System.Text;

namespace WELMEVEX
{
	public static class BackupHelper
	{
		public static int ReadSizeInt(Stream stream)
		{
			var dataSize = new byte[4]; //First 4 bytes - size
			// A short read returns 0, so a truncated stream looks the same as a stored size of 0.
			if (stream.Read(dataSize, 0, dataSize.Length) < 4) //Read(dataSize)
			{
				return 0;
			}
			var size = BitConverter.ToInt32(dataSize, 0);
			return size;
		}

		public static long ReadSizeLong(Stream stream)
		{
			var dataSize = new byte[8]; //First 8 bytes - size
			if (stream.Read(dataSize, 0, dataSize.Length) < 8) //Read(dataSize)
			{
				return 0;
			}
			var size = BitConverter.ToInt64(dataSize, 0);
			return size;
		}

		public static string ReadCompanyName(Stream stream)
		{
			return Path.GetFileNameWithoutExtension(ReadCompanyFileName(stream));
		}

		public static string ReadCompanyFileName(Stream stream)
		{
			// The count is in characters, not bytes: a count of 5 reads 10 bytes.
			var length = ReadSizeInt(stream); //First 4 bytes - size
			if (length == 0)
			{
				return null;
			}
			var temp = new byte[2]; //char - 2 bytes
			var t = new StringBuilder();
			for (var i = 0; i < length; i++)
			{
				var tt = stream.Read(temp, 0, 2);
				t.Append(BitConverter.ToChar(temp, 0));
			}

			return t.ToString();
		}

		public static void SkipData(Stream stream, long sizeToSkip)
		{
			var buffer = new byte[32768];
			int read;
			// Each pass reads at most 32768 bytes, so skipping 70000 reads 32768, 32768, then
			// 4464, and it stops early at end of stream.
			while (sizeToSkip > 0 && (read = stream.Read(buffer, 0, (int) Math.Min(buffer.Length, sizeToSkip)))>0)
			{
				sizeToSkip -= read;
			}
		}
	}
}
