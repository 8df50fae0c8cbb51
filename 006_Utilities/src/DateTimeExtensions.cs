using System;

/// <summary>
/// This class provide extension methods to compute time as an int (value in second since epoch)
/// </summary>
public static class DateTimeExtensions {
	//Difference between epoch January 1, 1970 and January 1, 0001 in ticks
	private const Int64 EpochTicks = 621355968000000000;
	private const Int64 TicksPerSecond = 10000000;
	public static Int32 ToUnixTime(this DateTime date) {
		return (Int32) ((date.ToUniversalTime().Ticks - EpochTicks) / TicksPerSecond);
	}

	/// <summary>
	/// Return the DateTime from the Date represented as seconds since epoch.
	/// </summary>
	public static DateTime FromUnixTime(Int32 seconds) {
		return new DateTime((seconds * TicksPerSecond) + EpochTicks).ToLocalTime();
	}

}
