/*
 * Encodes input via EncodeCore into a double-length scratch buffer, then trims it.
 */
using System;

public static partial class ByteArrayCodec {
	public static byte[] Encode(byte[] input) {
		byte[] buffer = new byte[input.Length * 2];
		// The returned count sets how many leading buffer bytes are kept.
		int length = EncodeCore(input, input.Length, buffer, buffer.Length);
		byte[] result = new byte[length];
		Array.Copy(buffer, result, length);
		return result;
	}
}
