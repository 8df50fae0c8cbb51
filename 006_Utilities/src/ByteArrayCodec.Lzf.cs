using System;

/// <summary>
/// LZF compression: a control byte below 32 starts a literal run of control+1 bytes, any other one is a
/// back reference of (control>>5)+2 bytes (7 means one more length byte follows) at a distance of
/// ((control&amp;31)&lt;&lt;8 | next byte)+1.
/// </summary>
public static partial class ByteArrayCodec {
	private const int HashLog = 14;
	private const int MaxLiteral = 32;
	private const int MaxOffset = 8192;
	private const int MaxReference = 7 + 255 + 2;

	/// <summary>
	/// Compresses inputLength bytes of input into output; returns the count of bytes written, 0 when they do not fit.
	/// </summary>
	private static int EncodeCore(byte[] input, int inputLength, byte[] output, int outputLength) {
		int[] table = new int[1 << HashLog];
		int outPos = 0;
		int anchor = 0;
		int pos = 0;
		while (pos + 2 < inputLength) {
			uint key = (uint) ((input[pos] << 16) | (input[pos + 1] << 8) | input[pos + 2]);
			int hash = (int) ((key * 2654435761u) >> (32 - HashLog));
			int candidate = table[hash] - 1;
			table[hash] = pos + 1;
			int distance = pos - candidate - 1;
			if (candidate < 0 || distance >= MaxOffset || input[candidate] != input[pos]
				|| input[candidate + 1] != input[pos + 1] || input[candidate + 2] != input[pos + 2]) {
				pos++;
				continue;
			}
			int maxLength = Math.Min(MaxReference, inputLength - pos);
			int length = 3;
			while (length < maxLength && input[candidate + length] == input[pos + length])
				length++;
			if (!WriteLiterals(input, anchor, pos, output, outputLength, ref outPos))
				return 0;
			int code = length - 2;
			if (outPos + (code < 7 ? 2 : 3) > outputLength)
				return 0;
			if (code < 7) {
				output[outPos++] = (byte) ((code << 5) | (distance >> 8));
			} else {
				output[outPos++] = (byte) ((7 << 5) | (distance >> 8));
				output[outPos++] = (byte) (code - 7);
			}
			output[outPos++] = (byte) distance;
			pos += length;
			anchor = pos;
		}
		if (!WriteLiterals(input, anchor, inputLength, output, outputLength, ref outPos))
			return 0;
		return outPos;
	}

	private static bool WriteLiterals(byte[] input, int start, int end, byte[] output, int outputLength, ref int outPos) {
		while (start < end) {
			int count = Math.Min(MaxLiteral, end - start);
			if (outPos + 1 + count > outputLength)
				return false;
			output[outPos++] = (byte) (count - 1);
			Array.Copy(input, start, output, outPos, count);
			outPos += count;
			start += count;
		}
		return true;
	}
}
