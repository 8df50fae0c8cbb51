/*
 * Checks the shared utilities: the growable bit set and its int array form, the LZF byte codec,
 * Unix time conversion and the named resource archive. Each test builds its input by hand and
 * compares the exact output bytes or values.
 */
using System;
using System.IO;
using System.Text;
using Dalnolio.Utilities;
using Xunit;

public class UtilitiesTests {
	[Fact]
	public void BigFlagsSetGetAndIntPairRoundTrip() {
		BigFlags flags = new BigFlags(64);
		flags.Set(3);
		flags.Set(63);
		// Bit 100 lies past the 64 bits requested, so the set grows to hold it.
		flags.Set(100);
		flags.Set(3, false);
		Assert.False(flags.Get(3));
		Assert.True(flags.Get(63));
		Assert.True(flags.Get(100));
		Int32[] pairs = flags.ToIntArray();
		// The array holds 32-bit words starting from bit 0. Bit 63 is the top bit of word 1, which
		// reads as Int32.MinValue, and bit 100 is bit 4 of word 3.
		Assert.Equal(new[] { 0, Int32.MinValue, 0, 1 << (100 - 96) }, pairs);
		BigFlags copy = BigFlags.FromIntPairs(pairs);
		Assert.True(copy.Get(63));
		Assert.True(copy.Get(100));
		Assert.False(copy.Get(99));
	}

	[Fact]
	public void LzfEncodesLiteralRunThenBackReference() {
		// A control byte under 32 starts a literal run of value + 1 bytes. A back reference keeps
		// length - 2 in its top three bits and distance - 1 in the rest.
		byte[] encoded = ByteArrayCodec.Encode(Encoding.ASCII.GetBytes("abcabcabc"));
		// literal run of 3 ("abc"), then a reference of 6 bytes (code 4) at distance 3 (offset 2)
		Assert.Equal(new byte[] { 2, (byte) 'a', (byte) 'b', (byte) 'c', 4 << 5, 2 }, encoded);
	}

	[Fact]
	public void LzfCompressesRepetitiveInputWithLongReferences() {
		byte[] input = new byte[1000];
		for (int i = 0;i < input.Length;i++)
			input[i] = (byte) (i % 5);
		byte[] encoded = ByteArrayCodec.Encode(input);
		// A length code of 7 takes an extra byte, here 255, for a reference of 7 + 255 + 2 = 264
		// bytes at distance 5. A few such references cover the 995 repeated bytes.
		Assert.True(encoded.Length < 40);
		// a literal run of the first five bytes, then a reference with an extra length byte
		Assert.Equal(new byte[] { 4, 0, 1, 2, 3, 4, 7 << 5, 255, 4 }, encoded[..9]);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(2)]
	[InlineData(40)]
	public void LzfLeavesShortOrIncompressibleInputAsLiteralRuns(int length) {
		byte[] input = new byte[length];
		// Multiples of 7 stay distinct within 40 bytes, so the encoder finds nothing to reference.
		for (int i = 0;i < length;i++)
			input[i] = (byte) (i * 7);
		byte[] encoded = ByteArrayCodec.Encode(input);
		if (length == 0) {
			Assert.Empty(encoded);
			return;
		}
		int first = Math.Min(32, length);
		// A literal run holds at most 32 bytes and each run adds one control byte. So 40 bytes
		// encode to 40 + 2 = 42, and the second run of 8 bytes has control value 7 at index 33.
		Assert.Equal(length + (length + 31) / 32, encoded.Length);
		Assert.Equal(first - 1, encoded[0]);
		Assert.Equal(input[..first], encoded[1..(first + 1)]);
		if (length > 32)
			Assert.Equal(length - 33, encoded[33]);
	}

	[Fact]
	public void UnixTimeBothWays() {
		DateTime time = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
		Assert.Equal(1577934245, time.ToUnixTime());
		// The result passes through ToUniversalTime before the comparison, so a value returned in
		// local time still matches.
		Assert.Equal(time, DateTimeExtensions.FromUnixTime(1577934245).ToUniversalTime());
	}

	[Fact]
	public void ResourceArchiveReadsNamedResources() {
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		writer.Write(33489663);
		// After the leading int come the resource count and, for each resource, its name, an
		// offset and a length. The offsets 0 and 2 point into the data block that follows the
		// table.
		writer.Write(2);
		writer.Write("first");
		writer.Write(0);
		writer.Write(2);
		writer.Write("second");
		writer.Write(2);
		writer.Write(3);
		writer.Write(new byte[] { 1, 2, 3, 4, 5 });
		ResourceArchive archive = ResourceArchive.FromBytes(stream.ToArray());
		Assert.Equal(new byte[] { 1, 2 }, archive.GetResource("first"));
		Assert.Equal(new byte[] { 3, 4, 5 }, archive.GetResource("second"));
		// An unknown name is reported as absent and yields null rather than throwing.
		Assert.False(archive.Contains("third"));
		Assert.Null(archive.GetResource("third"));
	}
}
